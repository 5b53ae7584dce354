/*
 * Builds one scripted scene by passing dialogue lines and stage directions, in script order, to
 * the base class's add methods. Two compiled conditions pick the branch: the first is tested
 * before the second, and if neither holds both branches are skipped. Every path then ends with the
 * same closing steps. Those steps assert fixed logic ids and, when the player is attending,
 * increment or assert further ids.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Optional strings passed as the third DialogueAction argument on certain Polonius and Laertes
	/// lines; every other line passes null or another shared field there.
	/// </summary>
	private FSharpOption<string> allocated_1700;
	private FSharpOption<string> allocated_1701;
	/// <summary>
	/// Conditions tested through holds to pick the branch; neither field is assigned in this class.
	/// </summary>
	private CompiledCnf allocated_1702;
	private CompiledCnf allocated_1703;

	public void Invoke_FAM_PoloniusMeeting__SC_FAM_PoloniusMeeting__1()
	{
		// allocated_1702 is checked first, so if both conditions hold only this branch runs.
		if (holds(allocated_1702))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_730, "I think you're both correct. Let's leave <i>together.</i> We'll be happier on our own. I know it.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(Even if this world only lasts a short while.)")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1700, "Then we shall depart as soon as possible.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Necessary preparations ought to be made—but of course, there is little use in me making them, as I owe the court nothing further.")), null, null);
			// This pair turns Laertes toward Polonius and Polonius toward Laertes, with the second
			// direction using StageDirectionBlockType.No instead of Default.
			addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_1701, "Let us gather our belongings, Father. I'll have Reynaldo staff a carriage.")), null, null);
			// Logic id 688 is asserted only in this branch and only while the player is attending.
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(688);
			}
		}
		else if (holds(allocated_1703))
		{
			// In this branch Ophelia stays, and Laertes and Polonius are moved out of the room.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_416, "I cannot. I need to remain here in Elsinore for the time being.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_49, "For what possible purpose?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_22, "I'm sorry—I cannot say.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "...")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1700, "Then we shall depart without you.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "When the time is right, you may join us. We'll send for you as often as we can, certainly.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("polonius")), null, null);
			addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("laertes")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, null, "Let us gather our belongings, Father. I'll have Reynaldo staff a carriage.")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "Aye.")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_210, "This is only a temporary parting, Ophelia. We shall meet one another soon. I know it.")), null, null);
			// The two teleports sit between a fade to black and a fade back, each lasting 0.5f.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
			// The RoomId is cast to MarkerId because Teleport takes a marker.
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("laertes"), (MarkerId)new RoomId("limbo")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius"), (MarkerId)new RoomId("limbo")), null, null);
			addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
			// Ids 544 and 745 are asserted unconditionally, but only on this branch.
			assertLogic(544);
			assertLogic(745);
		}
		// Runs after either branch, and also when neither condition held.
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), null, null);
		assertLogic(2423);
		assertLogic(2424);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(448);
			assertLogic(3627);
		}
		// This test is separate from the one above, so the two attending blocks are evaluated
		// independently.
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1016);
			assertLogic(1019);
		}
	}
}
