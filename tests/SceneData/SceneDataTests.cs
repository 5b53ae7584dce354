/*
 * Runs generated scene code. One test plays the tutorial scene Enviro_Dog_Clementine through
 * ExecuteScene with a stub script API, then checks each resulting action and its blocks. The other
 * test checks that GeneratedData registers each public Invoke_ method of GameDataGenerated as a
 * scene, reading the non-public scene map by reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Obbevo;
using Obbevo.Scripting;
using Xunit;
using Environment = Obbevo.Scripting.Environment;
using static Obbevo.Logic;

namespace Tests.SceneData
{
  /// <summary>A script API that answers no to everything (DummyScriptApi waits for Elsinore.Log).</summary>
  class NoScriptApi : IScriptApi
  {
    public bool IsPlayerAttending => false;
    public bool IsCurrentTimeLeq(int time) => false;
    public bool IsCurrentTimeGeq(int time) => false;
    public void ResetEventToScheduledP(PEventId e) { }
    public void ResetEventToScheduled(HEventId e) { }
    public bool IsEventActive(HEventId evnt) => false;
    public bool IsEventTimeWindowActive(HEventId evnt) => false;
    /// <summary>
    /// The one query here that is not a yes or no question returns a fixed room id.
    /// </summary>
    public RoomId CurrentRoomOfPlayer() => new RoomId("limbo");
    public bool IsCharacterHere(CharacterId npc) => false;
    public bool IsCharacterObserving(CharacterId npc) => false;
    public bool FlipCoin() => false;
    public void TutorialHack_CancelObservationEvent(HEventId id) { }
    public void NotNeededHack_ForceKillCharactersEvent(CharacterId cid) { }
    public void ForceTriggerPhonyTerminalEvent() { }
    public void MarkEnter(CharacterId cid) { }
    public void MarkExit(CharacterId cid) { }
  }

  public class SceneDataTests
  {
    /// <summary>
    /// The logic state has a domain with no atoms and no counters. The map argument is empty, the
    /// fifth argument is null, and the origin is Tutorial at 0, 0.
    /// </summary>
    static Environment Env()
    {
      var domain = new LogicDomain(new GroundAtom[0], new GroundAtom[0]);
      return new Environment(new NoScriptApi(), new DummyStageDirectionApi(), MapModule.Empty<string, object>(), new LogicState(domain), null, new Origin("Tutorial", 0, 0));
    }

    [Fact]
    public void TutorialSceneRunsThroughExecuteScene()
    {
      var results = new TutorialDataGenerated().ExecuteScene("Enviro_Dog_Clementine", Env());
      // walk, crouch (not blocking), two lines, stand, and the closing nothing
      Assert.Equal(new[] { "stage", "stage", "ophelia:happy:Bernardo and the rest of the guards have all but adopted this one.",
                           "ophelia:happy:She seems to like lingering in the guard quarters a little too often, hoping for scraps.", "stage", "nothing" },
        results.Select(r => r.Action.IsDialogue ? r.Action.AsDialogue.Character + ":" + r.Action.AsDialogue.Emotion.Value + ":" + r.Action.AsDialogue.Text
                          : r.Action.IsStage ? "stage" : "nothing"));
      // Blocks are compared as comma-joined lists. The first dialogue lists 0 rather than 1, in
      // line with the crouch not blocking, and each later result lists the one just before it.
      Assert.Equal(new[] { "", "0", "0", "2", "3", "4" }, results.Select(r => string.Join(",", r.Blocks)));
    }

    [Fact]
    public void GameDataRegistersEveryScene()
    {
      var dict = new Dictionary<GameMode, CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>>();
      GeneratedData.GetData(dict);
      var game = Assert.IsType<GameDataGenerated>(dict[GameMode.TheBeach]);
      // sceneMapping is a non-public instance field of the base class, so renaming it or changing
      // its Dictionary<string, Action> type breaks this test.
      var scenes = (Dictionary<string, System.Action>)typeof(CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>)
        .GetField("sceneMapping", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game);
      var methods = typeof(GameDataGenerated).GetMethods().Where(m => m.Name.StartsWith("Invoke_")).Select(m => m.Name).OrderBy(n => n).ToArray();
      // Both sides are sorted name lists, so the mapped targets and the Invoke_ methods must match
      // name for name, with no extras.
      Assert.Equal(methods, scenes.Values.Select(a => a.Method.Name).OrderBy(n => n));
      // Keys keep $ where the method names use double underscores.
      Assert.Equal("SPINE_DinnerNight1$SC_SPINE_DinnerNight1$6", scenes.Single(kv => kv.Value.Method.Name == "Invoke_SPINE_DinnerNight1__SC_SPINE_DinnerNight1__6").Key);
    }
  }
}
