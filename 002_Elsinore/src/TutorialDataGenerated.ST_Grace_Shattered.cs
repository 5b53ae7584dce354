/*
 * Each public method here queues one short scripted beat in which ophelia walks up to another
 * character and speaks a single line saying she cannot help. Every method runs the same steps in
 * the same order through the shared _stageApi and the add methods: save both characters' pre-scene
 * state, focus the camera on the target, turn the target toward ophelia, move ophelia to the
 * target, call assertLogic, queue the dialogue, then restore ophelia and the target. The Upset and
 * Shattered methods for one target differ only in their line of text. The scripts differ by target
 * id, assertLogic value and text.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;

public partial class TutorialDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
    {
		/// <summary>
		/// Queues grace's Shattered beat; the later methods repeat this step order with another
		/// target id, assertLogic value or line of text.
		/// </summary>
		public void Invoke_ST_Grace_Shattered()
		{
			// Both characters are saved before any camera, look or move step, so the restores at
			// the end return them to their state before this beat. The target is saved first and
			// restored last, so saves and restores nest.
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("grace")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			// The camera focus and the look-at pass StageDirectionBlockType.No, while the saves,
			// the move and the target's restore pass Default. Every method in this file uses the
			// same block type at each position.
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("grace")));
			// The first id is the character who turns and the second is who they face, so grace
			// ends up facing ophelia.
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
			// Here ophelia, given first, is the one who moves, and grace, given second, is the one
			// she walks to.
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("grace")));
			// Comes after the staging and before the dialogue is queued. The value is fixed per
			// target: both of a target's methods pass the same number, for example 37 for grace
			// and 40 for horatio.
			this.assertLogic(37);
			// Speaker id, allocated_0, null, then the spoken text. Every Shattered method queues a
			// line beginning "He looks..." or "She looks..." followed by the same wording.
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")));
			// ophelia is restored first with false as the third argument. The target's restore on
			// the next line passes true there, and that is the only difference between the two
			// restore calls.
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			// Closes the nesting opened by the first save, so grace is the last character
			// restored.
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("grace"), true, true));
		}

		/// <summary>
		/// Upset beat for horatio. Same steps as the grace method, but the text is the "unusually
		/// upset" line.
		/// </summary>
		public void Invoke_ST_Horatio_Upset()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("horatio")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
			// Passes 40, the same value as Invoke_ST_Horatio_Shattered.
			this.assertLogic(40);
			// Upset methods queue the "unusually upset" line, while Shattered methods use the
			// "devastated" line.
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
		}

		/// <summary>
		/// Shattered beat for horatio. It matches the method above except for the dialogue text.
		/// </summary>
		public void Invoke_ST_Horatio_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("horatio")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("horatio")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")));
			// Same value as the Upset method for horatio.
			this.assertLogic(40);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true));
		}

		/// <summary>
		/// Upset beat for bernardo, using the same steps as every other method here.
		/// </summary>
		public void Invoke_ST_Bernardo_Upset()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("bernardo")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
			// 32, shared with Invoke_ST_Bernardo_Shattered.
			this.assertLogic(32);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
		}

		/// <summary>
		/// Shattered beat for bernardo; only the text differs from the Upset method above.
		/// </summary>
		public void Invoke_ST_Bernardo_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("bernardo")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
			// Same value as the bernardo Upset method, so changing one without the other breaks
			// the per-target pairing.
			this.assertLogic(32);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
		}

		/// <summary>
		/// Upset beat for marcellus.
		/// </summary>
		public void Invoke_ST_Marcellus_Upset()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("marcellus")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")));
			// 43, shared with Invoke_ST_Marcellus_Shattered.
			this.assertLogic(43);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true));
		}

		/// <summary>
		/// Shattered beat for marcellus.
		/// </summary>
		public void Invoke_ST_Marcellus_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("marcellus")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("marcellus")));
			// Same value as the marcellus Upset method.
			this.assertLogic(43);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("marcellus"), true, true));
		}

		/// <summary>
		/// Upset beat for rosencrantz. Its text uses "She's" and "she'd" where the horatio,
		/// bernardo, marcellus and polonius Upset lines use "He's" and "he'd".
		/// </summary>
		public void Invoke_ST_Rosencrantz_Upset()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("rosencrantz")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
			// 48, shared with Invoke_ST_Rosencrantz_Shattered.
			this.assertLogic(48);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true));
		}

		/// <summary>
		/// Shattered beat for rosencrantz. Its line begins "She looks..." like the grace one.
		/// </summary>
		public void Invoke_ST_Rosencrantz_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("rosencrantz")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
			// Same value as the rosencrantz Upset method.
			this.assertLogic(48);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true));
		}

		/// <summary>
		/// Despite the spelling of the method name, this stages the id "guildenstern", the same id
		/// used by Invoke_ST_Guildenstern_Shattered. Callers must look it up by this exact name.
		/// </summary>
		public void Invoke_ST_Guidenstern_Upset()
		{
			// The character id string is spelled "guildenstern" here and in every later call in
			// this method.
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("guildenstern")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
			// 38, shared with Invoke_ST_Guildenstern_Shattered.
			this.assertLogic(38);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She's unusually upset. I don't think she'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true));
		}

		/// <summary>
		/// Shattered beat for guildenstern; only the text differs from the method above.
		/// </summary>
		public void Invoke_ST_Guildenstern_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("guildenstern")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
			// Same value as the method spelled Invoke_ST_Guidenstern_Upset.
			this.assertLogic(38);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "She looks... devastated. I don't think there's anything I could say at this point.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true));
		}

		/// <summary>
		/// Upset beat for polonius.
		/// </summary>
		public void Invoke_ST_Polonius_Upset()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
			// 46, shared with Invoke_ST_Polonius_Shattered.
			this.assertLogic(46);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He's unusually upset. I don't think he'd listen to anything I could say right now.")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
		}

		/// <summary>
		/// Shattered beat for polonius, the last method in the class.
		/// </summary>
		public void Invoke_ST_Polonius_Shattered()
		{
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("polonius")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new CharacterId("polonius")));
			this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("polonius"), new CharacterId("ophelia")));
			this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius")));
			// Same value as the polonius Upset method.
			this.assertLogic(46);
			this.addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He looks... devastated. I don't think there's anything I could say at this point.")));
			// As in every method, ophelia is restored before the target, with false as the third
			// argument.
			this.addStage(StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
			// Ends the beat with the target restored last, using true as the third argument. This
			// undoes the nesting begun by the first save.
			this.addStage(StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new CharacterId("polonius"), true, true));
		}
    }
