/*
 * Represents an arrival location as one of three cases: a marker identified by an UnknownMarkerId,
 * or one of two field-less cases exposed as shared singletons (Nowhere and
 * ArbitraryAvailableMarkerInRoom). The integer Tag (0, 1, 2) identifies the case and drives
 * ordering, hashing and equality, while only the marker case compares its carried id. Parse turns
 * a JSON string into the marker case and a JSON boolean into one of the two singletons; ToJson
 * writes the same shapes back.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using static Obbevo.IO.Json;
using Microsoft.FSharp.Core;

namespace Elsinore.Game
{
    [Serializable]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class ArrivalLocation : IEquatable<ArrivalLocation>, IStructuralEquatable, IComparable<ArrivalLocation>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The two field-less cases are each held in one shared instance, which the Nowhere and
        /// ArbitraryAvailableMarkerInRoom properties hand out.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ArrivalLocation _unique_Nowhere = new _Nowhere();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly ArrivalLocation _unique_ArbitraryAvailableMarkerInRoom = new _ArbitraryAvailableMarkerInRoom();

        [DebuggerNonUserCode]
        internal ArrivalLocation()
        {
        }

        /// <summary>
        /// Each call allocates a new AtMarker, so two markers with the same id are distinct objects
        /// and must be compared with Equals.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static ArrivalLocation NewAtMarker(UnknownMarkerId item)
        {
            return new AtMarker(item);
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAtMarker
        {
            [DebuggerNonUserCode]
            get
            {
                return this is AtMarker;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ArrivalLocation Nowhere
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            get
            {
                return _unique_Nowhere;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsNowhere
        {
            [DebuggerNonUserCode]
            get
            {
                return this is _Nowhere;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ArrivalLocation ArbitraryAvailableMarkerInRoom
        {
            [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
            get
            {
                return _unique_ArbitraryAvailableMarkerInRoom;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsArbitraryAvailableMarkerInRoom
        {
            [DebuggerNonUserCode]
            get
            {
                return this is _ArbitraryAvailableMarkerInRoom;
            }
        }

        [DebuggerNonUserCode]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag
        {
            [DebuggerNonUserCode]
            get
            {
                // Maps the cases to 0 for AtMarker, 1 for Nowhere and 2 for
                // ArbitraryAvailableMarkerInRoom; this numbering fixes the sort order in
                // CompareTo.
                return (!(this is _ArbitraryAvailableMarkerInRoom) ? (!(this is _Nowhere) ? 0 : 1) : 2);
            }
        }

        [SpecialName]
        [DebuggerNonUserCode]
        internal object __DebugDisplay()
        {
            // Formats the value with F# structured printing ("%A"), which the DebuggerDisplay
            // attributes on this type and its cases call.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ArrivalLocation, string>>(new PrintfFormat<FSharpFunc<ArrivalLocation, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }
        
        public override string ToString()
        {
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<ArrivalLocation, string>>(new PrintfFormat<FSharpFunc<ArrivalLocation, string>, Unit, string, string, ArrivalLocation>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by Tag first and only compares marker ids when both sides are AtMarker; for
        /// example AtMarker against Nowhere gives 0 - 1 = -1, so markers sort before the two
        /// singleton cases.
        /// </summary>
        public int CompareTo(ArrivalLocation obj)
        {
            return this == null ? (obj == null ? 0 : -1) : (obj == null ? 1 : (this.Tag != obj.Tag ? this.Tag - obj.Tag : (!(this is AtMarker) ? 0 : ((AtMarker)this).item.CompareTo((object)((AtMarker)obj).item, LanguagePrimitives.GenericComparer))));
        }

        public int CompareTo(object obj)
        {
            // A non-null argument of another type fails the cast with InvalidCastException; a null
            // argument sorts this instance after it (result 1).
            return CompareTo((ArrivalLocation)obj);
        }

        /// <summary>
        /// Same ordering as the typed overload, but the marker ids are compared with the supplied
        /// comparer rather than the generic one.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            ArrivalLocation arrivalLocation = (ArrivalLocation)obj;
            return this == null ? (arrivalLocation == null ? 0 : -1) : (arrivalLocation == null ? 1 : (this.Tag != arrivalLocation.Tag ? this.Tag - arrivalLocation.Tag : (!(this is AtMarker) ? 0 : ((AtMarker)this).item.CompareTo((object)((AtMarker)arrivalLocation).item, comp))));
        }

        /// <summary>
        /// The marker case mixes the id's hash, computed with the supplied comparer, with a fixed
        /// offset; the other cases hash to their Tag, so Nowhere gives 1 and
        /// ArbitraryAvailableMarkerInRoom gives 2.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            if (this is AtMarker)
            {
                AtMarker atMarker = (AtMarker)this;
                return -1640531527 + atMarker.item.GetHashCode(comp);
            }
            return this.Tag;
        }

        public sealed override int GetHashCode()
        {
            return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Values of different cases are never equal; an argument that is not an ArrivalLocation
        /// yields false instead of throwing.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            ArrivalLocation arrivalLocation = obj as ArrivalLocation;
            return arrivalLocation != null && (this.Tag != arrivalLocation.Tag ? false : (!(this is AtMarker) ? true : ((AtMarker)this).item.Equals((object)((AtMarker)arrivalLocation).item, comp)));
        }

        /// <summary>
        /// Throws InvalidOperationException for the two singleton cases, so callers should test
        /// IsAtMarker first.
        /// </summary>
        public UnknownMarkerId AsAtMarker
        {
            get
            {
                if (this is AtMarker)
                    return ((AtMarker)this).item;
                throw new InvalidOperationException("not an AtMarker!");
            }
        }

        /// <summary>
        /// A JSON string such as "door" becomes AtMarker with that name, true becomes
        /// ArbitraryAvailableMarkerInRoom and false becomes Nowhere; every other JSON kind is
        /// rejected.
        /// </summary>
        public static ArrivalLocation Parse(JsonValue jval)
        {
            switch (jval.Tag)
            {
                // These tags, and any tag not listed, leave the switch and reach the
                // TypeMismatchException below.
                case 0:
                case 1:
                case 4:
                case 5:
                  break;

                // Tag 2 is the string case of JsonValue, as the cast shows.
                case 2:
                    string str = ((JsonValue.String) jval).item;
                    return ArrivalLocation.NewAtMarker(new UnknownMarkerId(str));

                // Tag 3 is the boolean case of JsonValue.
                case 3:
                    JsonValue.Bool bool1 = (JsonValue.Bool) jval;
                    return bool1.item ? ArrivalLocation.ArbitraryAvailableMarkerInRoom : ArrivalLocation.Nowhere;
            }
            throw new TypeMismatchException(jval, "location", "Invalid arrival location", null);
        }

        /// <summary>
        /// Mirrors Parse: Nowhere is written as false, ArbitraryAvailableMarkerInRoom as true and a
        /// marker as its name string.
        /// </summary>
        public JsonValue ToJson()
        {
            if (this is _Nowhere)
                return JsonValue.NewBool(false);
            if (this is _ArbitraryAvailableMarkerInRoom)
                return JsonValue.NewBool(true);
            // Having ruled out both singleton cases, the value is taken to be the marker case.
            AtMarker atMarker = (AtMarker)this;
            UnknownMarkerId item = atMarker.item;
            return JsonValue.NewString(item.Name);
        }

        public bool Equals(ArrivalLocation obj)
        {
            // Marker ids are compared by their Name strings with ordinal string equality, unlike
            // the comparer-based overload, which calls the id's own Equals.
            return this == null ? obj == null : (obj != null && (this.Tag != obj.Tag ? false : (!(this is AtMarker) ? true : string.Equals(((AtMarker)this).item.Name, ((AtMarker)obj).item.Name))));
        }

        /// <summary>
        /// Null or an object of another type gives false; otherwise the typed overload decides.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            ArrivalLocation arrivalLocation = obj as ArrivalLocation;
            return arrivalLocation != null && Equals(arrivalLocation);
        }

        /// <summary>
        /// The only case that carries data: the marker id that Item exposes.
        /// </summary>
        [SpecialName]
        [DebuggerTypeProxy(typeof(AtMarkerDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        public class AtMarker : ArrivalLocation
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly UnknownMarkerId item;

            [DebuggerNonUserCode]
            internal AtMarker(UnknownMarkerId item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public UnknownMarkerId Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }
        }

        /// <summary>
        /// Field-less case; code outside this type reaches it through the Nowhere singleton, and
        /// type checks on it tell the case apart.
        /// </summary>
        [SpecialName]
        [DebuggerTypeProxy(typeof(NowhereDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        internal class _Nowhere : ArrivalLocation
        {
            [DebuggerNonUserCode]
            internal _Nowhere()
            {
            }
        }

        /// <summary>
        /// Field-less case; code outside this type reaches it through the
        /// ArbitraryAvailableMarkerInRoom singleton.
        /// </summary>
        [SpecialName]
        [DebuggerTypeProxy(typeof(ArbitraryAvailableMarkerDebugView))]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        internal class _ArbitraryAvailableMarkerInRoom : ArrivalLocation
        {
            [DebuggerNonUserCode]
            internal _ArbitraryAvailableMarkerInRoom()
            {
            }
        }

        /// <summary>
        /// Debugger proxy that shows the marker case as a single Item entry instead of its raw
        /// field.
        /// </summary>
        [SpecialName]
        internal class AtMarkerDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal AtMarker _obj;

            [DebuggerNonUserCode]
            public AtMarkerDebugView(AtMarker obj)
            {
                this._obj = obj;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public UnknownMarkerId Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return this._obj.item;
                }
            }
        }

        /// <summary>
        /// Debugger proxy with no visible members, so the Nowhere case shows no fields.
        /// </summary>
        [SpecialName]
        internal class NowhereDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _Nowhere _obj;

            [DebuggerNonUserCode]
            public NowhereDebugView(_Nowhere obj)
            {
                this._obj = obj;
            }
        }

        /// <summary>
        /// Debugger proxy with no visible members for the ArbitraryAvailableMarkerInRoom case.
        /// </summary>
        [SpecialName]
        internal class ArbitraryAvailableMarkerDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal _ArbitraryAvailableMarkerInRoom _obj;

            [DebuggerNonUserCode]
            public ArbitraryAvailableMarkerDebugView(_ArbitraryAvailableMarkerInRoom obj)
            {
                this._obj = obj;
            }
        }
    }
}
