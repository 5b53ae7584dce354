/*
 * Array helpers that take F# function values (FSharpFunc) and F# options, where None is
 * represented as null. The search helpers walk the array by index and stop early by setting the
 * index to the array length once they have an answer. Helpers that produce several results build a
 * lazy iterator and then force it into an array with SeqModule.ToArray, or hand the work to
 * ArrayModule. The nested function classes at the end are the adapters passed into Choose and
 * Filter. IndexedPredicate carries a mutable counter, and filteri creates a fresh one on each
 * call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace Obbevo {
   public static partial class MyArray {
      public static a last<a> (a[] arr) {
         // An empty array throws IndexOutOfRangeException here, because the index becomes -1.
         return arr[arr.Length-1];
      }

      /// <summary>
      /// This uses F# generic equality, so F# records and unions compare by structure. For example,
      /// contains(3, [|1;3;3|]) checks only two elements before the index jump ends the loop.
      /// </summary>
      public static bool contains<a> (a x, a[] arr) {
         bool res = false;
         int idx = 0;

         while (idx<arr.Length) {
            a c = arr[idx];
            if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<a>(c,x)) {
               idx = arr.Length;
               res = true;
            }
            else {
               idx = idx+1;
            }
         }

         return res;
      }

      /// <summary>
      /// An empty array gives true, and the scan stops at the first element that f rejects.
      /// </summary>
      public static bool inlineForall<a> (FSharpFunc<a, bool> f, a[] arr) {
         bool res = true;
         int idx = 0;

         while (idx<arr.Length) {
            if (!f.Invoke(arr[idx])) {
               idx = arr.Length;
               res = false;
            }
            else {
               idx = idx+1;
            }
         }

         return res;
      }

      /// <summary>
      /// An empty array gives false, and the scan stops at the first element that f accepts.
      /// </summary>
      public static bool inlineExists<a> (FSharpFunc<a, bool> f, a[] arr) {
         bool res = false;
         int idx = 0;

         while (idx<arr.Length) {
            if (f.Invoke(arr[idx])) {
               idx = arr.Length;
               res = true;
            }
            else {
               idx = idx+1;
            }
         }

         return res;
      }

      /// <summary>
      /// The done flag separates "no match" from "matched a value equal to default(a)", so a found
      /// default is still returned. When nothing matches, KeyNotFoundException is thrown.
      /// </summary>
      public static a inlineFind<a> (FSharpFunc<a, bool> f, a[] arr) {
         a resa = default(a);
         a cura = resa;
         bool done = false;
         int idx = 0;
         while (idx<arr.Length) {
            cura = arr[idx];
            if (f.Invoke(cura)) {
               idx = arr.Length;
               done = true;
               resa=cura;
            }
            else {
               idx = idx+1;
            }
         }

         if (done) {
            return resa;
         }
         throw new System.Collections.Generic.KeyNotFoundException();
      }

      public static FSharpOption<T1> inlineTryPick<a, T1> (FSharpFunc<a, FSharpOption<T1>> f, a[] arr) {
         FSharpOption<T1> resa = null;
         bool done = false;
         int idx = 0;

         while (idx<arr.Length) {
            var v = f.Invoke(arr[idx]);
            // A non-null result is Some, so the first Some wins. If every call returns None, resa
            // stays null (None).
            if (v!=null) {
               idx = arr.Length;
               done = true;
               resa = v;
            }
            else {
               idx = idx+1;
            }
         }

         return resa;
      }

      /// <summary>
      /// The search starts at i rather than 0, and i must not be negative. InvokeFast applies the
      /// curried f to index and element in one call. If i is at or past the length, the result is
      /// None.
      /// </summary>
      internal static FSharpOption<int> FindFirstIndex<a> (FSharpFunc<int, FSharpFunc<a, bool>> f, a[] arr, int i) {
         while (i<arr.Length) {
            if (FSharpFunc<int, a>.InvokeFast<bool>(f, i, arr[i])) {
               return FSharpOption<int>.Some(i);
            }

            i = i+1;
         }
         return null;
      }

      /// <summary>
      /// This is the same index-and-element search from 0 as FindFirstIndex, but it reports the
      /// result as a nullable int instead of an option.
      /// </summary>
      public static int? tryFindIndexiN<a> (FSharpFunc<int, FSharpFunc<a, bool>> f, a[] arr) {
         int? resa = null;
         int idx = 0;
         while (idx<arr.Length) {
            if (FSharpFunc<int, a>.InvokeFast<bool>(f, idx, arr[idx])) {
               resa = idx;
               idx = arr.Length;
            } else {
               idx = idx+1;
            }
         }
         return resa;
      }

      /// <summary>
      /// Each element yields an array of options, and the Some values are flattened in order. For
      /// example, f returning [|Some 1; None; Some 2|] contributes 1 then 2.
      /// </summary>
      public static b[] collectOpt<a,b>(FSharpFunc<a, FSharpOption<b>[]> f, a[] arr) {
         List<b> list = new List<b>();
         for (int idx = 0;idx<arr.Length;idx++) {
            a x = arr[idx];
            var res = f.Invoke(x);
            for (int i2 = 0; i2<res.Length;i2++) {
               var resi = res[i2];
               if (resi!=null) {
                  var ri = resi;
                  list.Add(ri.Value);
               }
            }
         }
         return list.ToArray();
      }

      public static b[] choosei<a,b> (FSharpFunc<int, FSharpFunc<a,FSharpOption<b>>> f, a[] arr) {
         // MapIndexed first builds an intermediate array of options, and Choose then keeps the
         // values of that array, so the input is walked twice.
         return Microsoft.FSharp.Collections.ArrayModule.Choose<FSharpOption<b>,b>(
            new OptionIdentity<b>(), Microsoft.FSharp.Collections.ArrayModule.MapIndexed<a,FSharpOption<b>>(f,arr)
         );
      }

      public static a[] filteri<a> (FSharpFunc<int, FSharpFunc<a,bool>> f, a[] arr) {
         // A new ref cell starting at 0 is made per call and shared with IndexedPredicate, which
         // advances it. The index is only right if Filter invokes the predicate once per element,
         // left to right.
         var idx = Microsoft.FSharp.Core.Operators.Ref<int>(0);
         return Microsoft.FSharp.Collections.ArrayModule.Filter<a>(new IndexedPredicate<a>(f, idx), arr);
      }

      public static void fillAll<a> (a t, a[] arr) {
         for (int idx = 0;idx<arr.Length;) {
            // The increment inside the indexer is what advances the loop.
            arr[idx++] = t;
         }
      }

      public static void mapInPlace<a> (FSharpFunc<a,a> f, a[] arr) {
         for (int idx = 0;idx<arr.Length;idx++) {
            // f sees each original value once, and the result overwrites that slot.
            arr[idx] = f.Invoke(arr[idx]);
         }        
      }

      public static void mapiInPlace<a> (FSharpFunc<int, FSharpFunc<a,a>> f, a[] arr) {
         for (int idx = 0;idx<arr.Length;idx++) {
            arr[idx] = FSharpFunc<int, a>.InvokeFast<a>(f, idx, arr[idx]);
         }        
      }

      public static void mapiTo<a, b> (FSharpFunc<int, FSharpFunc<a,b>> f, a[] src, b[] dst) {
         // The length check happens before any write, so dst is left untouched on a mismatch.
         if (src.Length != dst.Length) {
            throw new ArgumentException("source and dest arrays must be same length!","dst");
         }
         for (int idx = 0;idx<src.Length;idx++) {
            dst[idx] = FSharpFunc<int, a>.InvokeFast<b>(f, idx, src[idx]);
         }
      }
      
      public static a[][] segment<a> (int size, a[] arr) {
         // A size below 1 is rejected before the array is touched. An empty array returns no
         // chunks without running the iterator.
         if (size < 1) {
            throw new System.ArgumentException("size must be positive", "size");
         }
         
         if (arr.Length == 0) {
            return new a[][]{};
         }

         // ToArray forces the lazy ChunkSequence. For example, size 2 over 5 elements gives chunks
         // of 2, 2 and 1.
         return Microsoft.FSharp.Collections.SeqModule.ToArray<a[]>(ChunkSequence<a>(size, arr));
      }

      public static b[] filterMap<a,b>(FSharpFunc<a, bool> filterFn, FSharpFunc<a,b> mapFn, a[] arr) {
         // FilterMapper turns the predicate and the map into one option-returning chooser, so
         // mapFn runs only on elements that pass filterFn.
         return Microsoft.FSharp.Collections.ArrayModule.Choose<a,b>(
            new FilterMapper<a,b>(filterFn, mapFn), arr
         );
      }

      public static T1[] mapSequentialPairs<a, T1> (FSharpFunc<a, FSharpFunc<FSharpOption<a>,T1>> f, a[] arr) {
         // Each element is paired with the next one as Some, and the last element is paired with
         // None, so the output length equals the input length. For example, [|a;b;c|] gives f a
         // (Some b), f b (Some c), f c None.
         return Microsoft.FSharp.Collections.SeqModule.ToArray<T1>(
            PairwiseMapSequence<a, T1>(f, arr)
         );
      }

      public static Tuple<b, a[]>[] groupBy<a, b>(FSharpFunc<a, b> f, a[] arr) {
         if (arr!=null){} else {throw new ArgumentNullException("array");}
         // Keys are computed once per element and kept parallel to arr, so f runs exactly n times.
         b[] keys = new b[arr.Length];
         for (int i = 0;i<keys.Length;i++) {
            keys[i] = f.Invoke(arr[i]);
         }
         // Groups come out in F# Set order, which is ascending by key and not by first appearance.
         // This requires b to support F# comparison.
         return Microsoft.FSharp.Collections.SeqModule.ToArray<Tuple<b, a[]>>(
            GroupKeySequence<a,b>(arr, keys)
         );
      }

      public static bool areEqual<a>(a[] a1, a[] a2) {
         if (a1.Length == a2.Length) {
            bool resa = true;
            // The loop keeps going after a mismatch, and resa ends false if any pair differs.
            for (int i = 0;i<a1.Length;i++) {
               a ai1 = a1[i];
               a ai2 = a2[i];
               if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<a>(ai1,ai2)) {
                  resa = false;
               }
            }

            return resa;
         }
         else {
            return false;
         }
      }

      /// <summary>
      /// The result is a list of runs as (start, exclusive end, key). For example, keys [1,1,2,1]
      /// give (0,2,1), (2,3,2), (3,4,1).
      /// </summary>
      public static Tuple<int, int, T1>[] groupConsecutiveBy<a,T1>(FSharpFunc<a, T1> f, a[] b) {
         if (b.Length==0) { return new Tuple<int,int,T1>[]{};}
         else {
            List<Tuple<int,int,T1>> writer = new List<Tuple<int,int,T1>>();
            int writerStart = 0;
            // f is called once per element, and the key of the current run is kept in key1.
            T1 key1 = f.Invoke(b[0]);
            for (int i = 1;i<b.Length;i++) {
               T1 key2 = f.Invoke(b[i]);
               if (!LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<T1>(key1,key2)) {
                  writer.Add(new Tuple<int,int,T1> (writerStart, i, key1));
                  writerStart = i;
                  key1 = key2;
               }
            }
            // The last run is never closed inside the loop, so it is added here.
            writer.Add(new Tuple<int,int,T1>(writerStart, b.Length, key1));
            return writer.ToArray();
         }
      }

      public static b max<a,b>(FSharpFunc<a,b> f, a[] arr) {
         if (arr!=null){} else {throw new ArgumentNullException("array");}
         // Null and empty inputs fail before f is ever called.
         if (arr.Length==0) { throw new ArgumentException(Microsoft.FSharp.Core.LanguagePrimitives.ErrorStrings.InputArrayEmptyString,"array");}
         else {
            a key = arr[0];
            var keyd = f.Invoke(key);
            int idx = 1;
            while (idx<arr.Length) {
               var elt = arr[idx];
               var eltd = f.Invoke(elt);
               // The comparison is strict, so on ties the earliest element is kept.
               if (LanguagePrimitives.HashCompare.GenericGreaterThanIntrinsic<b>(eltd,keyd)) {
                  keyd = eltd;
                  key = elt;
               }
               idx++;
            }
            // f runs once more on the winning element, so the result is the greatest projected
            // value, not the element itself.
            return f.Invoke(key);
         }
      }

      static IEnumerable<a[]> ChunkSequence<a> (int size, a[] arr) {
         // Full chunks are produced first. For example, size 3 over 7 elements gives offsets 0 and
         // 3, then a remainder starting at 6 with length 1.
         for (int i = 0; i < arr.Length / size; i++) {
            int offset = i * size;
            a[] chunk = new a[size];
            Array.Copy(arr, offset, chunk, 0, size);
            yield return chunk;
         }
         if (arr.Length % size != 0) {
            int start = size * (arr.Length / size);
            a[] rest = new a[arr.Length - start];
            Array.Copy(arr, start, rest, 0, rest.Length);
            yield return rest;
         }
      }

      static IEnumerable<T1> PairwiseMapSequence<a, T1> (FSharpFunc<a, FSharpFunc<FSharpOption<a>,T1>> f, a[] arr) {
         for (int i = 0; i < arr.Length; i++) {
            // The last element has no successor and gets None (null).
            FSharpOption<a> next = i + 1 < arr.Length ? FSharpOption<a>.Some(arr[i + 1]) : null;
            yield return FSharpFunc<a, FSharpOption<a>>.InvokeFast<T1>(f, arr[i], next);
         }
      }

      /// <summary>
      /// This yields the elements whose parallel key equals key, in array order.
      /// </summary>
      static IEnumerable<a> MatchingIndexSequence<a, b> (a[] arr, b[] keys, b key) {
         for (int i = 0; i < arr.Length; i++) {
            if (LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<b>(keys[i], key)) {
               yield return arr[i];
            }
         }
      }

      static IEnumerable<Tuple<b, a[]>> GroupKeySequence<a, b> (a[] arr, b[] keys) {
         // Building the set removes duplicate keys. Each distinct key then rescans the whole
         // array, so the cost grows with groups times length.
         foreach (b key in Microsoft.FSharp.Collections.SetModule.OfArray<b>(keys)) {
            yield return new Tuple<b, a[]>(
               key,
               Microsoft.FSharp.Collections.SeqModule.ToArray<a>(MatchingIndexSequence<a, b>(arr, keys, key))
            );
         }
      }

      [Serializable()]
      internal sealed partial class OptionIdentity<b> : FSharpFunc<FSharpOption<b>, FSharpOption<b>> {
         /// <summary>
         /// choosei passes an instance of this class to Choose as its chooser.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCode()]
         internal OptionIdentity () {}
      }

      [Serializable()]
      internal sealed class IndexedPredicate<a> : FSharpFunc<a, System.Boolean> {
         /// <summary>
         /// The predicate is curried, taking the index first and then the element.
         /// </summary>
         public FSharpFunc<int, FSharpFunc<a, bool>> Selector;
         /// <summary>
         /// This counter is shared with filteri and persists across Invoke calls. Reusing an
         /// instance would continue from the leftover count.
         /// </summary>
         public FSharpRef<int> idx;
         [System.Diagnostics.DebuggerNonUserCode()]
         internal IndexedPredicate (FSharpFunc<int, FSharpFunc<a, bool>> selector, FSharpRef<int> idx) {
            this.Selector = selector;
            this.idx = idx;
         }

         public override bool Invoke (a x) {
            // The index is read before the increment, so the first element sees 0.
            var  res = FSharpFunc<int,a>.InvokeFast<bool>(this.Selector, Operators.op_Dereference<int>(this.idx), x);
            Operators.op_ColonEquals<int>(this.idx, Operators.op_Dereference<int>(this.idx)+1);
            return res;
         }
      }

      [Serializable()]
      internal sealed class FilterMapper<a, b> : FSharpFunc<a, FSharpOption<b>> {
         /// <summary>
         /// This predicate decides whether mapFn runs at all.
         /// </summary>
         public FSharpFunc<a, bool> filterFn;
         public FSharpFunc<a,b> mapFn;

         [System.Diagnostics.DebuggerNonUserCode()]
         internal FilterMapper (FSharpFunc<a, bool> filterFn, FSharpFunc<a, b> mapFn) {
            this.filterFn  = filterFn;
            this.mapFn  = mapFn;
         }

         public override FSharpOption<b> Invoke(a x) {
            if (this.filterFn.Invoke(x)) {
               return FSharpOption<b>.Some(this.mapFn.Invoke(x));
            }

            // A rejected element returns None as null, which Choose drops.
            return null;
         }
      }
   }
}
