/*
 * Keeps the play history for one loop as groups of entries, each under a header: an event, a
 * presentation of information, or free text. The open group lives in a MutableLogGroup, and its
 * formatted rich text builds up in a shared StringBuilder. When a different header arrives and the
 * open group has entries, the group is stored in log for saving and its text in logItems for
 * display, then the group is reset. Awake allocates the collections, and Initialize has to run
 * before any header or entry is added, because currentGroup is null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Obbevo.IO.Json;
using Obbevo.Scripting;
using Elsinore.Game;
using UnityEngine;

namespace Elsinore.Ui {
    public class HistoryTracker : MonoBehaviour, IInitializable {
        private void Awake() {
            logItems = new List<string>(50);
            log = new List<LogGroup>(100);
            builder = new StringBuilder(1024);
        }

        /// <summary>
        /// Clears all history and opens a "Start of Loop" group at the current visible time, with
        /// no location.
        /// </summary>
        public void Initialize() {
            log.Clear();
            logItems.Clear();
            currentGroup = new MutableLogGroup(
                LogHeader.NewOther("Start of Loop"),
                ObjectTracker.Instance.Info.VisibleTime.MinutesFromEpoch,
                null);

            builder.Clear();
        }

        private List<string> logItems;
        private List<LogGroup> log;
        private MutableLogGroup currentGroup;

        public string[] HistoryText {
            // The text of the finished groups followed by whatever the builder currently holds for
            // the open group.
            get { return Obbevo.MyArray.add(logItems.ToArray(), builder.ToString()); }
        }

        public JsonValue[] Log {
            get {
                // One slot more than the finished groups, for a snapshot of the open group, which
                // is included even when it has no entries.
                var mes = new LogGroup[log.Count + 1];
                for (int i = 0; i < log.Count; i++) {
                    mes[i] = log[i];
                }

                var curr = currentGroup;
                mes[mes.Length - 1] = new LogGroup(
                    curr.Header, curr.Time, curr.Location.ToOptionS(), curr.Entries.ToArray());

                // Stage directions are turned into JSON by the StageDirectionManager on the same
                // GameObject.
                var sdm = GetComponent<global::StageDirectionManager>();

                return mes
                    .Select(grp => grp.ToJson(o => sdm.StageDirectionToJson((IStageDirection)o)))
                    .ToArray();
            }
        }

        /// <summary>
        /// Parses the saved groups and appends them to log, then formats every group in log that
        /// has entries into logItems. The builder is cleared at the end, so the open group shows no
        /// text until its next entry.
        /// </summary>
        public void SetLogFromSaveData(JsonValue[] log) {
            var groups = log.Select(j => LogGroup.Parse(GetComponent<global::StageDirectionManager>().JsonToStageDirection, null, j));
            this.log.AddRange(groups);
            builder.Clear();

            LogGroup prev1 = null;
            foreach (var grp in this.log) {
                if (grp.Entries.Length > 0) {
                    formatHeader(grp, prev1, builder);
                    prev1 = grp;

                    LogEntry prev2 = null;
                    foreach (var entry in grp.Entries) {
                        formatEntry(entry, prev2, builder);
                        prev2 = entry;
                    }

                    logItems.Add(builder.ToString());
                    builder.Clear();
                }
            }
        }

        /// <summary>
        /// The group being filled. It is reused through Reset and only turned into an immutable
        /// LogGroup when it is stored or saved.
        /// </summary>
        private class MutableLogGroup {
            public LogHeader Header;
            public int Time;
            public RoomId? Location;
            public List<LogEntry> Entries;

            public MutableLogGroup(LogHeader header, int time, RoomId? location) {
                Header = header;
                Time = time;
                Location = location;
                Entries = new List<LogEntry>();
            }

            public void Reset(LogHeader header, int time, RoomId? location) {
                Header = header;
                Time = time;
                Location = location;
                Entries.Clear();
            }
        }

        public void AddEventHeader(ElsinoreEvent e) {
            AddLogHeader(LogHeader.NewEvent(e.Id), e.PrimaryRoom);
        }

        public void AddPresentHeader(Information info, CharacterId target) {
            AddLogHeader(LogHeader.NewPresent(info.Id, target), null);
        }

        public void AddObservationsChatterHeader() {
            AddLogHeader(LogHeader.NewOther("Ophelia makes an observation."), null);
        }

        /// <summary>
        /// The same header at the same location is ignored, so entries keep going into the open
        /// group. An open group with no entries is dropped instead of stored. The builder is not
        /// cleared here but on the next group's first entry.
        /// </summary>
        private void AddLogHeader(LogHeader header, RoomId? location) {
            if (header.Equals(currentGroup.Header) && location == currentGroup.Location)
                return;

            if (currentGroup.Entries.Count > 0) {
                var mut = currentGroup;
                log.Add(new LogGroup(mut.Header, mut.Time, mut.Location.ToOptionS(), mut.Entries.ToArray()));

                logItems.Add(builder.ToString());
            }

            currentGroup.Reset(header, ObjectTracker.Instance.Info.VisibleTime.MinutesFromEpoch, location);
        }

        /// <summary>
        /// The first entry of a group clears the builder and writes the group's header, with the
        /// last stored group passed as the previous one. Each entry is then formatted against the
        /// entry before it, so that runs of dialogue can be merged.
        /// </summary>
        private void AddEntry(LogEntry e) {
            var prev = currentGroup.Entries.Count > 0 ? currentGroup.Entries[currentGroup.Entries.Count - 1] : null;

            if (prev == null) {
                builder.Clear();
                formatHeader(
                    new LogGroup(
                        currentGroup.Header, currentGroup.Time, currentGroup.Location.ToOptionS(), null),
                    log.Count > 0 ? log[log.Count - 1] : null,
                    builder);
            }
            currentGroup.Entries.Add(e);

            formatEntry(e, prev, builder);
        }

        public void AddEntry(DialogueAction dialogue) {
            AddEntry(LogEntry.NewRuntimeAction(RuntimeAction.NewDialogue(dialogue)));
        }

        public void AddEntry(GroupedLiterals[] logicChange) {
            AddEntry(LogEntry.NewRuntimeAction(RuntimeAction.NewLogicChange(logicChange)));
        }

        /// <summary>
        /// Only directions that implement ILoggableStageDirection are recorded, which is what lets
        /// formatEntry cast them without a check.
        /// </summary>
        public void AddEntry(StageAction sa) {
            if (sa.Direction is ILoggableStageDirection)
                AddEntry(LogEntry.NewRuntimeAction(RuntimeAction.NewStage(sa)));
        }

        public void AddEntry(AlertAction alert) {
            AddEntry(LogEntry.NewRuntimeAction(RuntimeAction.NewAlert(alert)));
        }

        /// <summary>
        /// Writes the line height, an opener with the group's clock time and location, the header
        /// text, and a newline. A header that is not an event, a presentation or free text throws.
        /// </summary>
        static void formatHeader(LogGroup group, LogGroup previousGroup, StringBuilder sb) {
            UiStrings.SetLineHeight(sb);

            UiStrings.FormatLogEntryOpener(sb, new GameClock(group.Time), group.Location.ToNullable(), true);

            var header = group.Header;
            if (header.IsEvent) {
                var e = ObjectTracker.Instance.Info.State.Lookup.Event(header.AsEvent);
                UiStrings.FormatEvent(sb, e);
            } else if (header.IsPresent) {
                var (p, c) = header.AsPresent;
                var cd = ObjectTracker.Instance.Info.State.Lookup.Information(p);

                UiStrings.FormatPresents(sb, cd, c);
            } else if (header.IsOther) {
                sb.Append(header.AsOther);
            } else {
                throw new NotImplementedException("uknown header type!");
            }

            sb.Append('\n');
        }

        /// <summary>
        /// Consecutive dialogue lines from the same character go under one bold name and indent. A
        /// new speaker, or any non-dialogue entry, closes the open indent first. For example, A
        /// "Hi", A "There", B "Yo" give "&lt;b&gt;A:&lt;/b&gt;
        /// &lt;indent=16%&gt;Hi\nThere&lt;/indent&gt;\n&lt;b&gt;B:&lt;/b&gt; &lt;indent=16%&gt;Yo".
        /// </summary>
        static void formatEntry(LogEntry entry, LogEntry previousEntry, StringBuilder sb) {
            if (entry.IsDialogue) {
                var d = entry.AsDialogue;
                string line = d.Text;
                if (previousEntry != null && previousEntry.IsDialogue &&
                    previousEntry.AsDialogue.Character == d.Character) {
                    sb.AppendFormat("\n{0}", line);
                } else {
                    if (previousEntry != null && previousEntry.IsDialogue) {
                        sb.Append("</indent>\n");
                    }
                    string character = UiStrings.FormatShortCharacterName(new CharacterId(d.Character));
                    sb.AppendFormat("<b>{0}:</b> <indent=16%>{1}", character, line);
                }
            } else {
                if (previousEntry != null && previousEntry.IsDialogue) {
                    sb.Append("</indent>\n");
                }

                if (entry.IsLogicChange) {
                    foreach (var sendAtom in entry.AsLogicChange) {
                        // Each group of logic changes is formatted on its own line.
                        Model.formatGroupedLiterals(ObjectTracker.Instance.Info.State, sb, sendAtom);
                        sb.Append('\n');
                    }
                } else if (entry.IsStage) {
                    var d = (ILoggableStageDirection)entry.AsStage.Direction;
                    sb.Append("<i>");
                    d.FormatLogEntry(sb);
                    sb.Append("</i>\n");
                } else if (entry.IsAlert) {
                    var d = entry.AsAlert;
                    sb.Append("<i>");
                    sb.Append(d.Text);
                    sb.Append("</i>\n");
                } else {
                    Debug.LogErrorFormat("unimplemented log entry {0}!", entry);
                }
            }
        }

        /// <summary>
        /// Holds the formatted text of the open group, and is shared by AddEntry, AddLogHeader,
        /// HistoryText and SetLogFromSaveData.
        /// </summary>
        private StringBuilder builder;
    }
}
