/*
 * Reads primitive and full schedule events from JSON text and writes them back, checking the
 * parsed fields, the error text for bad input, and how time windows with open bounds compile. Both
 * event readers get an empty dictionary, the parse result and its cgq member.
 */
using System.Collections.Generic;
using Elsinore.Game;
using Xunit;
using static Obbevo.IO.Json;

namespace Tests.Game
{
    public class ModelBEventTests
    {
        // Keys in the order PrimitiveEvent.ToJson writes them.
        const string Lunch = "{\"id\":\"lunch\",\"parent\":\"h_lunch\",\"rooms\":[\"hall\",\"kitchen\"],"
            + "\"timewindows\":[{\"start\":600,\"end\":720}],\"condition\":[],\"priority\":3,\"assemblydefense\":0,\"defense\":2,"
            + "\"duration\":{\"assembly\":10,\"trigger\":5,\"teardown\":20},\"participants\":[\"hamlet\",\"ophelia\"],"
            + "\"observers\":{\"horatio\":[]},\"arrivals\":{\"hamlet\":\"door_west\",\"ophelia\":true},\"mainscene\":\"lunch_main\","
            + "\"suppressibility\":2,\"importance\":\"Important\",\"trigger\":\"Automatic\",\"attendable\":true,"
            + "\"canendwithouttriggers\":false,\"endsontrigger\":false,\"timeconstraintsoptional\":false}";

        /// <summary>
        /// The text is parsed with schedule.json as its source name before the primitive event is
        /// read from the result.
        /// </summary>
        static PrimitiveEvent ReadPrimitive(string text)
        {
            ParseResult jpr = ParseWithMeta(text, "schedule.json");
            return PrimitiveEvent.Parse(new Dictionary<object, JsonValue>(), jpr, jpr.cgq);
        }

        [Fact]
        public void PrimitiveEventReadFromJsonIsWrittenBackEqual()
        {
            PrimitiveEvent e = ReadPrimitive(Lunch);

            // Parent is an option, present here because Lunch names one.
            Assert.Equal(new HEventId("h_lunch"), e.Parent.Value);
            Assert.Equal(new[] { new CharacterId("hamlet"), new CharacterId("ophelia") }, e.Participants);
            Assert.True(e.IsImportant);
            // The main scene is the only scene of this event.
            Assert.Equal(new[] { new SceneId("lunch_main") }, e.AllScenes);
            // JSON values are compared, so the writer must give back every key and value of Lunch.
            Assert.Equal(Obbevo.IO.Json.Parse(Lunch), e.ToJson());
        }

        /// <summary>
        /// Each case swaps one fragment of Lunch: an unknown importance word, the rooms field
        /// removed, or a string suppressibility; the exception message must contain the given text.
        /// </summary>
        [Theory]
        [InlineData("\"importance\":\"Important\"", "\"importance\":\"very\"", "Importance must be")]
        [InlineData("\"rooms\":[\"hall\",\"kitchen\"],", "", "Missing field")]
        [InlineData("\"suppressibility\":2", "\"suppressibility\":\"x\"", "Invalid suppressibility")]
        public void MalformedPrimitiveEventIsRejected(string field, string replacement, string message)
        {
            // Replace works on Lunch's exact text, so each fragment has to match it character for
            // character.
            var ex = Assert.Throws<TypeMismatchException>(() => ReadPrimitive(Lunch.Replace(field, replacement)));
            Assert.Contains(message, ex.Message);
        }

        [Fact]
        public void EventCastGivenAsObjectKeepsOrderAndArrivals()
        {
            // Participants come as an object mapping each name to true or to a marker name; their
            // key order is kept as the participant order.
            const string duel = "{\"id\":\"duel\",\"timewindows\":[{\"start\":900}],\"condition\":\"true\",\"rooms\":[\"hall\"],"
                + "\"priority\":2,\"type\":\"Mandatory\",\"duration\":{\"assembly\":5,\"trigger\":30,\"teardown\":5},"
                + "\"participants\":{\"laertes\":true,\"hamlet\":\"hall_center\"},\"observers\":{},\"scene\":\"duel_main\","
                + "\"flags\":[\"Crucial\",\"Sensitive\"],\"description\":\"The duel.\",\"invitationvisibility\":{},"
                + "\"attendancevisibility\":{},\"bfg\":[]}";
            ElsinoreEvent Read(string text)
            {
                ParseResult jpr = ParseWithMeta(text, "schedule.json");
                return ElsinoreEvent.Parse(new Dictionary<object, JsonValue>(), jpr, jpr.cgq);
            }
            ElsinoreEvent e = Read(duel);

            Assert.Equal(new[] { new CharacterId("laertes"), new CharacterId("hamlet") }, e.Participants);
            // A string arrival becomes a marker id of unknown kind with that name.
            Assert.Equal(ArrivalLocation.NewAtMarker(new UnknownMarkerId("hall_center")), e.ArrivalLocations[new CharacterId("hamlet")]);
            Assert.True(e.IsSensitive);
            Assert.Equal(Obbevo.IO.Json.Parse(duel), e.ToJson());
            // Events that differ only in their id are different events.
            Assert.Equal(e, Read(duel));
            Assert.NotEqual(e, Read(duel.Replace("\"duel\"", "\"duel2\"")));
        }

        /// <summary>
        /// A single object is accepted as well as an array; a missing end compiles to int.MaxValue
        /// and a missing start to 0, and "11:00" is 660 minutes.
        /// </summary>
        [Theory]
        [InlineData("{\"start\":\"10:30\"}", 630, int.MaxValue)]
        [InlineData("[{\"end\":\"11:00\"},{\"start\":700}]", 0, 660)]
        public void TimeWindowsCompileWithOpenBoundsFilledIn(string json, int start, int end)
        {
            TimeWindow[] windows = TimeWindow.ParseArray(new Dictionary<object, JsonValue>(), Obbevo.IO.Json.Parse(json));
            // Only the first window is compiled; the second entry only shows that an array parses.
            CompiledTimeWindow first = CompiledTimeWindow.Create(windows[0]);

            Assert.Equal(start, first.Start);
            Assert.Equal(end, first.End);
        }
    }
}
