/*
 * Holds one entry of a character's timeline: who it concerns, what kind of entry it is, the scenes
 * it spans, its start and end ticks and whether the subject died. The type gets record-style value
 * semantics: equality and hashing walk every field, and ordering goes by subject, then kind, then
 * a LogicHelpers tie-break. The rest reads a GameState. Clock checks decide whether the item is
 * future or ongoing, and Details pulls literals from the scene histories once the item is not in
 * the future. Key and ToString build text forms.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using static Microsoft.FSharp.Core.LanguagePrimitives;
using Serialization;

namespace Elsinore.Game {
    /// <summary>
    /// Only the constructor writes the fields in this type. Because they are internal, other code
    /// in the assembly can also set them.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class TimelineItem : IEquatable<TimelineItem>, IStructuralEquatable,
      IComparable<TimelineItem>, IComparable, IStructuralComparable {
        /// <summary>
        /// The field indices 0 to 5 follow the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public CharacterId Subject {
            get {
                return this.subjectId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public TimelineType Type {
            get {
                return this.kind;
            }
        }

        /// <summary>
        /// Hands out the stored array itself, so a caller who changes its elements changes this
        /// item's equality and hash.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public SceneId[] Scenes {
            get {
                return this.sceneIds;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public int StartTime {
            get {
                return this.startTick;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public int EndTime {
            get {
                return this.endTick;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public bool DidDie {
            get {
                return this.died;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal CharacterId subjectId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal TimelineType kind;

        /// <summary>
        /// Holds the array passed to the constructor as is; it is not copied.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal SceneId[] sceneIds;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int startTick;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int endTick;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool died;

        /// <summary>
        /// No check ties startTime to endTime, so an item can end before it starts.
        /// </summary>
        public TimelineItem(CharacterId subject, TimelineType type, SceneId[] scenes, int startTime, int endTime, bool didDie) {
            this.subjectId = subject;
            this.kind = type;
            this.sceneIds = scenes;
            this.startTick = startTime;
            this.endTick = endTime;
            this.died = didDie;
        }

        /// <summary>
        /// Orders by subject, then by kind, and only when both tie does
        /// LogicHelpers.CompareTimelineItem decide the rest. A null argument sorts below this item.
        /// </summary>
        public int CompareTo(TimelineItem obj) {
            if (this != null) {
                if (obj != null) {
                    int num;
                    var comp = LanguagePrimitives.GenericComparer;
                    var subjectId = this.subjectId;
                    var objp = obj.subjectId;
                    num = subjectId.CompareTo(objp, comp);
                    if (num < 0) {
                        return num;
                    }
                    if (num > 0) {
                        return num;
                    }
                    // The generic comparer is fetched again before the kind comparison, so both
                    // stages use the same comparer.
                    comp = LanguagePrimitives.GenericComparer;

                    int value;
                    var kind = this.kind;
                    var objq = obj.kind;
                    value = kind.CompareTo(objq, comp);
                    if (value < 0) {
                        return value;
                    }
                    if (value > 0) {
                        return value;
                    }
                    return LogicHelpers.CompareTimelineItem(this, obj, null);
                }
                return 1;
            }
            if (obj != null) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// An argument of another type makes the cast throw InvalidCastException, while null passes
        /// through and yields 1.
        /// </summary>
        public int CompareTo(object obj) {
            return this.CompareTo((TimelineItem)obj);
        }

        /// <summary>
        /// Same ordering as the typed overload, but the caller's comparer is passed into both
        /// stages and into the LogicHelpers tie-break.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            var objj = (TimelineItem)obj;
            if (this != null) {
                if ((TimelineItem)obj != null) {
                    int num = this.subjectId.CompareTo(objj.subjectId, comp);
                    if (num < 0) {
                        return num;
                    }
                    if (num > 0) {
                        return num;
                    }
                    int value = this.kind.CompareTo(objj.kind, comp);
                    if (value < 0) {
                        return value;
                    }
                    if (value > 0) {
                        return value;
                    }
                    return LogicHelpers.CompareTimelineItemWith(comp, this, objj, null);
                }
                return 1;
            }
            if ((TimelineItem)obj != null) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Starts at 0 and folds the fields in reverse order: died, endTick, startTick, scenes,
        /// kind, subject. Each step computes h = -1640531527 + (field + (h &lt;&lt; 6) + (h
        /// &gt;&gt; 2)), and int arithmetic wraps on overflow. For example, died false gives h =
        /// -1640531527 after the first step.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this != null) {
                int hashi = 0;
                hashi = -1640531527 + ((this.died ? 1 : 0) + ((hashi << 6) + (hashi >> 2)));
                hashi = -1640531527 + (this.endTick + ((hashi << 6) + (hashi >> 2)));
                hashi = -1640531527 + (this.startTick + ((hashi << 6) + (hashi >> 2)));
                // The scene array goes through the comparer's generic hash, so its contents count
                // and not its reference.
                hashi = -1640531527 + (HashCompare.GenericHashWithComparerIntrinsic(comp, this.sceneIds) + ((hashi << 6) + (hashi >> 2)));
                hashi = -1640531527 + (this.kind.GetHashCode(comp) + ((hashi << 6) + (hashi >> 2)));
                CharacterId subjectId = this.subjectId;
                hashi = -1640531527 + (subjectId.GetHashCode(comp) + ((hashi << 6) + (hashi >> 2)));
                return hashi;
            }
            return 0;
        }

        /// <summary>
        /// Hashes with the generic equality comparer, so equal arrays of scenes hash alike.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Checks the fields in declaration order and stops at the first mismatch. Any argument
        /// that is not a TimelineItem gives false.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
            if (this != null) {
                if (obj is TimelineItem other) {
                    var item = this.subjectId;
                    var other2 = other.subjectId;
                    if (item.Equals(other2, comp)) {
                        TimelineType type = this.kind;
                        TimelineType other3 = other.kind;
                        if (type.Equals(other3, comp)) {
                            if (HashCompare.GenericEqualityWithComparerIntrinsic(comp, this.sceneIds, other.sceneIds)) {
                                if (this.startTick == other.startTick) {
                                    if (this.endTick == other.endTick) {
                                        return this.died == other.died;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Measured in the same ticks as StartTime and EndTime. For example, 540 to 600 gives 60,
        /// and an item with endTick below startTick gives a negative value.
        /// </summary>
        public int Duration {
            get {
                return this.endTick - this.startTick;
            }
        }

        /// <summary>
        /// Builds one of three shapes: "e:" plus the event's Name, bmk and bml; "p:" plus the
        /// subject's Name and the information's Name; or "i:" plus the event's Name. An event key
        /// leaves out the subject, so two subjects with the same event share a key.
        /// </summary>
        public string Key {
            get {
                TimelineType tt = this.kind;
                if (tt is TimelineType.Event e) {
                    TimelineEvent history = e.item;
                    // The format string becomes a curried function of three strings, which
                    // StringTripleTransform then feeds with the three pieces.
                    var format = PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>, Unit, string, string>("e:%s:%s:%s"));
                    // bmk.ToString() uses .NET bool text, so a true flag appears as "True" in the
                    // key.
                    return FSharpFunc<string, string>.InvokeFast<string, string>(new LogicHelpers.StringTripleTransform(format), history.bmj.Name,
                      history.bmk.ToString(), history.bml.ToString());
                }
                else if (tt is TimelineType.Present p) {
                    InformationId node = p.item;
                    var format = PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, FSharpFunc<string, string>>, Unit, string, string>("p:%s:%s"));
                    return FSharpFunc<string, string>.InvokeFast<string>(new LogicHelpers.StringCurriedTransform(format), this.subjectId.Name,
                      node.Name);
                }
                else {
                    // Any kind that is neither Event nor Present is cast to ImpossibleEvent, and a
                    // different case would throw InvalidCastException here.
                    TimelineType.ImpossibleEvent i = (TimelineType.ImpossibleEvent)tt;
                    HEventId hevent = i.item;
                    return PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<string, string>, Unit, string, string>("i:%s")).Invoke(
                      hevent.Name);
                }
            }
        }

        public override string ToString() {
            // %A prints the whole record with F# structured formatting.
            return PrintfModule.PrintFormatToStringThen(new PrintfFormat<FSharpFunc<TimelineItem, string>, Unit, string, string, TimelineItem>("%A")).Invoke(this);
        }

        /// <summary>
        /// Strictly later than the clock's MinutesFromEpoch. A start tick equal to the current tick counts as
        /// not in the future.
        /// </summary>
        public bool IsInFuture(GameState state) {
            // For example, with the clock at 600, a start of 600 is not future, while 601 is.
            int startTick = this.startTick;
            GameTime gameTime = state.Schedule.GameTime;
            GameClock thisClock = gameTime.gameClock;
            return startTick > (int)thisClock.MinutesFromEpoch;
        }

        /// <summary>
        /// Both ends are inclusive. For an item from 600 to 660, the clock values 600 and 660 are
        /// ongoing, but 661 is not. At its start tick an item is therefore ongoing and not future
        /// at the same time.
        /// </summary>
        public bool IsOngoing(GameState state) {
            int num;
            GameTime gameTime = state.Schedule.GameTime;
            GameClock thisClock = gameTime.gameClock;
            num = (int)thisClock.MinutesFromEpoch;
            if (this.startTick <= num) {
                return num <= this.endTick;
            }
            return false;
        }

        /// <summary>
        /// Event items report their bmk flag, ImpossibleEvent items report false, and Present items
        /// report true.
        /// </summary>
        public bool PlayerAttended {
            get {
                TimelineType tt = this.kind;
                if (tt is TimelineType.Event e) {
                    TimelineEvent hevent = e.item;
                    return hevent.bmk;
                }
                else if (tt is TimelineType.ImpossibleEvent) {
                    return false;
                }
                else {
                    return true;
                }
            }
        }

        /// <summary>
        /// Future items get empty details. Otherwise the scenes' histories are joined in scene
        /// order and filtered once against the state and the current loop. Both result arrays are then
        /// drawn from that same filtered set: literals about the subject, and the information ids
        /// found in them.
        /// </summary>
        public TimelineItemDetails Details(GameState state) {
            var thisg = this;
            // Items already over still get details; only items still in the future get the empty
            // result.
            if (!thisg.IsInFuture(state)) {
                int now;
                GameTime gameTime = state.Schedule.GameTime;
                // The filter gets the loop counter, not the minute clock used by IsInFuture.
                now = gameTime.Loop;

                // Collect joins each scene's history in sceneIds order, and Choose drops entries
                // that LoopLiteralFilter maps to None. An empty scene array leaves nothing.
                var items = ArrayModule.Choose<Obbevo.Logic.HistoryItem, Obbevo.GroundLiteral>(
                  new LogicHelpers.LoopLiteralFilter(state, now),
                  ArrayModule.Collect<SceneId, Obbevo.Logic.HistoryItem>(new LogicHelpers.SceneHistoryProvider(state), this.sceneIds));

                // The information ids come from the whole filtered set, not just from the subject
                // literals kept by CharacterSubjectMatcher.
                return new TimelineItemDetails(
                  ArrayModule.Filter<Obbevo.GroundLiteral>(new LogicHelpers.CharacterSubjectMatcher(this, state), items),
                  ArrayModule.Choose<Obbevo.GroundLiteral, InformationId>(new LogicHelpers.InformationIdExtractor(), items));
            }
            // Fresh zero-length arrays are returned, so callers never get null here.
            return new TimelineItemDetails(new Obbevo.GroundLiteral[0], new InformationId[0]);
        }

        /// <summary>
        /// Subjects are matched by ordinal string equality on Name, and the scene arrays by
        /// element-wise ER equality.
        /// </summary>
        public bool Equals(TimelineItem obj) {
            // Unlike the comparer overload, this one compares subjects only by Name. Two
            // CharacterIds that share a Name but differ elsewhere still count as equal here.
            if (this != null) {
                if (obj != null) {
                    CharacterId subjectId = this.subjectId;
                    CharacterId objp = obj.subjectId;
                    if (string.Equals(subjectId.Name, objp.Name)) {
                        if (this.kind.Equals(obj.kind)) {
                            if (HashCompare.GenericEqualityERIntrinsic(this.sceneIds, obj.sceneIds)) {
                                if (this.startTick == obj.startTick) {
                                    if (this.endTick == obj.endTick) {
                                        return this.died == obj.died;
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return obj == null;
        }

        /// <summary>
        /// Null or any other type gives false, and everything else goes to the typed Equals.
        /// </summary>
        public sealed override bool Equals(object obj) {
            if (obj is TimelineItem other) {
                return this.Equals(other);
            }
            return false;
        }
    }
}
