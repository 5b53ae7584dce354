using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Elsinore;
using Elsinore.Game;

namespace Tests.Game
{
  /// <summary>
  /// The shipped MainGame content, loaded and compiled by GameRunner, with its schedule.json (and,
  /// where given, scenes.elsinore) replaced by a test's own text; the other scene files (smalltalk,
  /// present, observation, ending scenes) name the shipped schedule's ids, so they are left empty.
  /// </summary>
  static class ScheduleContent
  {
    static string Repo([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));

    public static ElsinoreDataEx Load(string schedule, string scenes = null)
    {
      string dir = Path.Combine(Repo(), "002_Elsinore", GameRunner.DirectoryOfGameMode(GameMode.MainGame)) + "/";
      var files = new ElsinoreFileData(GameRunner.LoadContent(File.ReadAllText, dir).AllFiles
        .Select(f => f.Name == "schedule.json" ? new FileData(f.Name, schedule) : f.Name == "scenes.elsinore" && scenes != null ? new FileData(f.Name, scenes)
          : f.Name.StartsWith("scenes_") && f.Name != "scenes_declarations.elsinore" ? new FileData(f.Name, "") : f).ToArray());
      ElsinoreData data = GameRunner.CompileContent(GameRunner.ParseContent(files, GameMode.MainGame));
      return new ElsinoreDataEx(data, new[] { data }, files, null);
    }

    /// <summary>A schedule over actors hamlet and ghost and rooms hall and terrace; each event is
    /// one primitive event of the same name (see Ev). The player is told of met(x); the lead
    /// "ghost" has a line activated by met(hamlet) and obsolesced by dead(hamlet).</summary>
    public static string Schedule(params string[] events) => @"{
  ""names"": { ""avatar"": ""ophelia"", ""actors"": [ { ""id"": ""hamlet"", ""major"": true }, { ""id"": ""ghost"" } ],
    ""characters"": [ ""ophelia"", ""hamlet"", ""ghost"" ], ""locations"": [ { ""room"": ""hall"" }, { ""room"": ""terrace"" } ] },
  ""information"": [],
  ""textmapping"": { ""strings"": [ { ""string"": ""met"", ""text"": ""You met {0}."" } ] },
  ""leads"": [ { ""id"": ""ghost"", ""slug"": ""The ghost"", ""lines"": [ { ""id"": ""seen"", ""text"": ""Hamlet saw it."", ""activate"": ""holds met(hamlet)"", ""obsolesce"": ""holds dead(hamlet)"" } ] } ],
  ""events"": [ " + string.Join(", ", events.Select(e => e.Split('|')[1])) + @" ],
  ""primitiveevents"": [ " + string.Join(", ", events.Select(e => e.Split('|')[0])) + @" ]
}";

    /// <summary>
    /// An event of who in room from start to end (inclusive), assembling 2, awaiting its trigger 5
    /// and tearing down 3 ticks, with priority prio, defending with prio while assembling and
    /// with defense (or prio) after; extra holds further primitive
    /// event keys (",\"key\": value").
    /// </summary>
    public static string Ev(string id, string room, string who, int start, int end, int prio, string condition = "\"true\"", string trigger = "Talk", string scene = "Meeting", string importance = "important", int? defense = null, string extra = "")
    {
      string common = $@"""id"": ""{id}"", ""rooms"": [ ""{room}"" ], ""participants"": [ ""{who}"" ], ""timewindows"": [ {{ ""start"": {start}, ""end"": {end} }} ], ""priority"": {prio}, ""duration"": {{ ""assembly"": 2, ""trigger"": 5, ""teardown"": 3 }}";
      return $@"{{ {common}, ""parent"": ""{id}"", ""condition"": {condition}, ""defense"": {defense ?? prio}, ""assemblydefense"": {prio}, ""trigger"": ""{trigger}"", ""mainscene"": ""{scene}"", ""importance"": ""{importance}"" {extra} }}"
        + $@"|{{ {common}, ""condition"": ""true"", ""type"": ""Voluntary"", ""scene"": ""{scene}"" }}";
    }
  }
}
