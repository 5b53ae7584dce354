/*
 * Each public method builds one scripted scene in which Ophelia comments on a character, by
 * calling addStage and addDialogue in order with values from the _stageApi and _scriptApi members.
 * The six Upset and Shattered methods share one pattern: save the scene state of the other
 * character and of Ophelia, focus the camera, turn and move the pair, call assertLogic, play one
 * line, then restore both states in reverse order. Every other method adds a single line, except
 * Invoke_ST_Guard_Cygnus, which picks its lines from the player's current room. Nothing is
 * returned; each call's effect lies in the order of these add calls.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;


public partial class TutorialDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
	/// <summary>
	/// Shows Ophelia declining to speak to an upset Laertes; the character identifier "laertes"
	/// appears in every stage call except the two that target Ophelia alone.
	/// </summary>
	public void Invoke_ST_Laertes_Upset()
	{
		// The pre-scene state of each character is saved before anything moves, so the restore
		// calls at the end have a state to return to; removing either save would leave its
		// matching restore with nothing recorded for that character.
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		// The camera and look-at steps are passed StageDirectionBlockType.No, while the save, move
		// and final restore steps use Default; every scene method here keeps this same split.
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
		// Laertes comes first in LookAt, and Ophelia comes first in MoveToCharTalk below; swapping
		// the arguments would swap the characters' roles in each step.
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
		// assertLogic is called between the staging and the dialogue with a fixed number per
		// character, not per method: 42 for Laertes, 41 for Irma, 47 for Quince and 36 for the
		// ghost, shared by both the Upset and Shattered variant.
		assertLogic(42);
		// The speaker is given as the plain string "ophelia" rather than a CharacterId, and these
		// scene lines pass allocated_0 as the second argument, where the single-line methods below
		// pass null.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
		// Restoring runs in the reverse order of saving, Ophelia first and then the other
		// character, so the saves and restores nest. Ophelia's restore passes true, false and the
		// other character's passes true, true; every scene method here uses these same flags.
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		// This restore is the only closing step with StageDirectionBlockType.Default, matching the
		// Default used on the saves at the start of the method.
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), null, null);
	}

	/// <summary>
	/// Same sequence and assertLogic number as Invoke_ST_Laertes_Upset; only the spoken line
	/// differs, so a staging change must be made in both methods to keep them in step.
	/// </summary>
	public void Invoke_ST_Laertes_Shattered()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
		assertLogic(42);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), null, null);
	}

	/// <summary>
	/// Irma's pair of scenes follows the Laertes template with "irma" as the other character. The
	/// lines use "She" in place of "He", which is the only other textual difference from the
	/// Laertes versions.
	/// </summary>
	public void Invoke_ST_Irma_Upset()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
		// Irma uses 41, one less than Laertes; the value is copied into both Irma methods.
		assertLogic(41);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
	}

	/// <summary>
	/// Mirrors Invoke_ST_Irma_Upset step for step; only the dialogue text differs.
	/// </summary>
	public void Invoke_ST_Irma_Shattered()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);
		assertLogic(41);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
	}

	/// <summary>
	/// Quince's scenes repeat the Laertes template with "quince" substituted in each of the five
	/// character-specific stage calls.
	/// </summary>
	public void Invoke_ST_Quince_Upset()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
		// Quince's scenes pass 47 here, the highest of the four numbers in this class.
		assertLogic(47);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
	}

	public void Invoke_ST_Quince_Shattered()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("quince")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("quince")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("quince")), null, null);
		assertLogic(47);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("quince"), true, true), null, null);
	}

	/// <summary>
	/// The ghost's scenes use the character identifier "ghost" and the same "He" wording as Laertes
	/// and Quince.
	/// </summary>
	public void Invoke_ST_Ghost_Upset()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
		// The ghost's scenes pass 36; as with the others, both the Upset and Shattered variant
		// must carry the same value.
		assertLogic(36);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true), null, null);
	}

	/// <summary>
	/// Identical staging to Invoke_ST_Ghost_Upset; only the spoken line changes.
	/// </summary>
	public void Invoke_ST_Ghost_Shattered()
	{
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ghost")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("ghost")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("ghost")), null, null);
		assertLogic(36);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")), null, null);
		addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
		addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("ghost"), true, true), null, null);
	}

	/// <summary>
	/// The four villager methods each add the same single line, with no stage directions, no
	/// assertLogic call and null as the second DialogueAction argument.
	/// </summary>
	public void Invoke_ST_Villager_1()
	{
		// Because no scene state is saved or restored, these lines play without moving or
		// refocusing anyone.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")), null, null);
	}

	public void Invoke_ST_Villager_2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")), null, null);
	}

	public void Invoke_ST_Villager_3()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")), null, null);
	}

	public void Invoke_ST_Villager_4()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There are so many people in town whom I've never met or seen...")), null, null);
	}

	/// <summary>
	/// A single fixed line; nothing in the method depends on game state.
	/// </summary>
	public void Invoke_ST_Generic_Captain()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The captain of this vessel. I didn't catch his name. I haven't met him before.")), null, null);
	}

	/// <summary>
	/// Both brigand methods share one line word for word, so editing one without the other makes
	/// them diverge.
	/// </summary>
	public void Invoke_ST_Brigand_1()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")), null, null);
	}

	public void Invoke_ST_Brigand_2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. I'd better not try to intervene.")), null, null);
	}

	public void Invoke_ST_Sailor_1()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")), null, null);
	}

	public void Invoke_ST_Sailor_2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the sailors who man Denmark's royal fleet. There are dozens in the castle.")), null, null);
	}

	/// <summary>
	/// The pirate line begins like the brigand line but ends differently; the two pirate methods
	/// share it exactly.
	/// </summary>
	public void Invoke_ST_Pirate_1()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")), null, null);
	}

	public void Invoke_ST_Pirate_2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Looks like a tough, scruffy sort. The sea is a harsh mistress, I suppose...")), null, null);
	}

	/// <summary>
	/// Single line with no staging, like the other one-line methods in this class.
	/// </summary>
	public void Invoke_ST_Kubilius()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the guards who protects the castle walls. I'm afraid I don't know him well, although I sometimes hear him snoring through my bedroom floor...")), null, null);
	}

	/// <summary>
	/// The only method here that reads game state: the line played depends on the room the player
	/// is in at the moment the method runs.
	/// </summary>
	public void Invoke_ST_Guard_Cygnus()
	{
		// A new RoomId built from "grounds" is compared to the current room with Equals; when they
		// are equal, both lines in this branch are added in order.
		if (_scriptApi.CurrentRoomOfPlayer().Equals(new RoomId("grounds")))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Ah. Cygnus. You're assigned to the outer gates?")), null, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
		}
		else
		{
			// Any room other than "grounds" falls through to this line, which is the same text
			// Invoke_ST_Guard_2 uses.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), null, null);
		}
	}

	/// <summary>
	/// Always adds the generic guard line, with no room check.
	/// </summary>
	public void Invoke_ST_Guard_2()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of the many guards who patrol the castle. It's hard to tell who's who when the visors are down.")), null, null);
	}

	public void Invoke_ST_Kistler()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The royal gardener. I imagine it's a full day's work keeping all these flowers sprightly.")), null, null);
	}

	/// <summary>
	/// Single fixed line spoken by Ophelia; no staging or condition.
	/// </summary>
	public void Invoke_ST_McDonald()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "She's one of the friendlier servants. I haven't spoken to her often, but she seems to be a kindly sort.")), null, null);
	}

	public void Invoke_ST_Reynaldo()
	{
		// The em dash inside this string is passed through as part of the dialogue text.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My father's attendant, who manages his financial affairs. I don't speak to him—he used to be rather unpleasant and cold towards me. His loyalty is purely to my father's estate.")), null, null);
	}

	public void Invoke_ST_Voltemand()
	{
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The royal messenger. Given the recent brewing war, he's out of the castle more often than not.")), null, null);
	}

	/// <summary>
	/// Single line with no staging or condition, like the other one-line methods.
	/// </summary>
	public void Invoke_ST_Murphy()
	{
		// Added in one addDialogue call with null for the second DialogueAction argument and both
		// trailing arguments.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "One of Grace's lieutenants. Staunchly loyal, I imagine—no sense trying to persuade him of much.")), null, null);
	}
}
