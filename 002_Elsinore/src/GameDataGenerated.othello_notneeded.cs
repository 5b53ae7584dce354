using System;
using Microsoft.FSharp.Core;
using Game = Elsinore.Game;
using Atom = Obbevo.GroundAtom;

// Auto generated code (do not edit).
public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Game.IScriptApi, Game.IStageDirectionApi>
{
	// Cached sub-formulas.
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_661;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_662;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_663;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_664;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_665;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_666;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_667;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_668;
	private Microsoft.FSharp.Core.FSharpOption<System.String> allocated_669;
	private Atom allocated_670;
	private Obbevo.CompiledCnf allocated_671;
	private Atom allocated_672;
	private Atom allocated_674;
	private Obbevo.CompiledCnf allocated_675;
	private Atom allocated_676;
	private Obbevo.CompiledCnf allocated_677;
	private Atom allocated_678;
	private Obbevo.CompiledCnf allocated_679;
	private Atom allocated_680;
	private Obbevo.CompiledCnf allocated_681;
	private Atom allocated_682;
	private Obbevo.CompiledCnf allocated_683;
	private Atom allocated_684;
	private Obbevo.CompiledCnf allocated_685;
	private Atom allocated_686;
	private Obbevo.CompiledCnf allocated_687;
	private Atom allocated_688;
	private Obbevo.CompiledCnf allocated_689;
	private Atom allocated_690;
	private Obbevo.CompiledCnf allocated_691;
	private Atom allocated_692;
	private Obbevo.CompiledCnf allocated_693;
	private Atom allocated_694;
	private Obbevo.CompiledCnf allocated_695;
	private Obbevo.CompiledCnf allocated_696;
	private Obbevo.CompiledCnf allocated_697;
	private Obbevo.CompiledCnf allocated_698;
	private Obbevo.CompiledCnf allocated_699;
	private Obbevo.CompiledCnf allocated_700;
	private Obbevo.CompiledCnf allocated_701;
	private Obbevo.CompiledCnf allocated_702;

	// Code generated for Invoke.
	public void Invoke_othello_notneeded()
	{
		assertLogic(1318);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Game.CharacterId((System.String)"othello")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new Game.CharacterId((System.String)"ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new Game.CharacterId((System.String)"othello")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAt(new Game.CharacterId((System.String)"othello"), new Game.CharacterId((System.String)"ophelia")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new Game.CharacterId((System.String)"ophelia"), new Game.CharacterId((System.String)"othello")), null, null);
		assertLogic(1018);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId((System.String)"Quince_Pause_World")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.LookAtWithBody(new Game.CharacterId((System.String)"othello"), new Game.CharacterId((System.String)"ophelia")), new Microsoft.FSharp.Core.FSharpOption<System.String>((System.String)"facing"), null);
		addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"<i>Exit OTHELLO.</i>")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId((System.String)"M_Nothing")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlayMusic(new Game.MusicStateId((System.String)"M_Nothing")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"othello"), new Game.AnimParamId((System.String)"am_choke_supernatural")), null, new System.String[] { "facing" });
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"othello"), new Game.AnimParamId((System.String)"am_death_supernatural")), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new Game.CharacterId((System.String)"othello")), null, null);
		_scriptApi.NotNeededHack_ForceKillCharactersEvent(new Game.CharacterId((System.String)"othello"));
		assertLogic(985);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new Game.CharacterId((System.String)"othello")), null, null);
		assertLogic(1004);
		incrementLogic(4);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.PlaySound2D(new Game.SoundEventId((System.String)"Quince_Resume_World")), null, null);
		if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"othello"))) {
			if (holds(allocated_671)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"othello", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What on <i>earth?</i>")), null, null);
			}
			assertLogic(697);
		}
		if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"guildenstern"))) {
			if (holds(allocated_673)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"guildenstern", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Ugh—Waaah! What's happening?!")), null, null);
			}
			assertLogic(377);
		}
		if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"rosencrantz"))) {
			if (holds(allocated_675)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"rosencrantz", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"This cannot be real.")), null, null);
			}
			assertLogic(853);
		}
		if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"horatio"))) {
			if (holds(allocated_677)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"horatio", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What <i>was</i> that? O-oh...")), null, null);
			}
			assertLogic(480);
		}
		if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"irma"))) {
			if (holds(allocated_679)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"irma", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Ophelia? Did—did <i>you</i> do that?")), null, null);
			}
			assertLogic(505);
		}
		if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"brit"))) {
			if (holds(allocated_681)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"brit", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What have you done, Ophelia? What <i>was that</i>?")), null, null);
			}
			assertLogic(219);
		}
		if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"marcellus"))) {
			if (holds(allocated_683)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"marcellus", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Oy! I-is—wos that—what just—Ophelia?")), null, null);
			}
			assertLogic(568);
		}
		if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"bernardo"))) {
			if (holds(allocated_685)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"bernardo", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What in God's name...")), null, null);
			}
			assertLogic(172);
		}
		if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"laertes"))) {
			if (holds(allocated_687)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"laertes", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Ophelia? What <b>was</b> that? What did you <b>do?</b>")), null, null);
			}
			assertLogic(543);
		}
		if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"gertrude"))) {
			if (holds(allocated_689)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"gertrude", allocated_48, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"W-what?")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"gertrude", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What am I <i>seeing?</i> Ophelia...?")), null, null);
			}
			assertLogic(309);
		}
		if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"claudius"))) {
			if (holds(allocated_691)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"claudius", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"What is this? What's happening?")), null, null);
			}
			assertLogic(257);
		}
		if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"hamlet"))) {
			if (holds(allocated_693)) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"hamlet", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Ophelia? You're... some kind of...")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"hamlet", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"No. What <b>are</b> you?")), null, null);
			}
			assertLogic(419);
		}
		if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new Game.CharacterId((System.String)"polonius"))) {
			if (holds(allocated_695)) {
				if (holds(allocated_696)) {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"polonius", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Oh god. <i>It's true.</i>")), null, null);
				}
				else {
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"polonius", allocated_178, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"O-Ophelia?")), null, null);
				}
			}
			assertLogic(744);
		}
		if (holds(allocated_697)) {
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_rub_brow")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_48, allocated_89, (System.String)"What? What just...")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"That was <i>me?</i> I did <i>that?</i>")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_28, allocated_85, (System.String)"Quince tricked me, again. This isn't a gift. This is something horrifying.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"I shouldn't use this. I should just reset this world and leave. I can't stay here.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_denial")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_28, allocated_661, (System.String)"I'm... I'm not a killer. I'm not like <i>him.</i>")), null, null);
			if (_scriptApi.IsPlayerAttending) {
				assertLogic(3555);
			}
		}
		else if (holds(allocated_698)) {
			if (_scriptApi.FlipCoin()) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"This is evil, this power.")), null, null);
			}
			else {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"It doesn't matter if they'll return in the next world. This is wrong.")), null, null);
			}
		}
		else if (holds(allocated_699)) {
			if (_scriptApi.FlipCoin()) {
				if (_scriptApi.FlipCoin()) {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_shrug")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"It's almost like a little game. Watch them run, seek them out—")), null, null);
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_rub_brow")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_15, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"No. What am I <i>saying?</i>")), null, null);
				}
				else {
					addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_fold_arms")), null, null);
					addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), null, null);
				}
			}
			else if (_scriptApi.FlipCoin()) {
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"...")), null, null);
			}
			else {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_think")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_662, (System.String)"It's so easy. They don't even feel real.")), null, null);
			}
		}
		else if (holds(allocated_700)) {
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_rub_brow")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_shake_head")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_0, allocated_377, (System.String)"I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"This is sort of fun, in a sick way, isn't it? A way to play with them.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Besides, I can revive them any time I like. They won't remember a thing.")), null, null);
		}
		else if (holds(allocated_701)) {
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_fold_arms")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, allocated_108, (System.String)"They all looked down on me. I was just some nothing girl to them.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Perhaps now I desire their fear. Crave it.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_think")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Or—perhaps this is merely a tool I can use to amuse myself.")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"Either way, I <i>clearly</i> have no desire to give it up.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_neutral")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, allocated_663, (System.String)"What's done cannot be undone.")), null, null);
		}
		else if (holds(allocated_702)) {
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"...")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_bury_head")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_41, allocated_664, (System.String)"I think something must have gone a bit broken in my head. Hee, hee...")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, allocated_665, (System.String)"Every time I kill one, I feel the strangest sense of satisfaction.")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_stand")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_13, allocated_666, (System.String)"Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), null, null);
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_theatrical2")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_13, allocated_667, (System.String)"I'll truly have <b>won</b> then!")), null, null);
		}
		else if (_scriptApi.FlipCoin()) {
			if (_scriptApi.FlipCoin()) {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_shake_head")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_2, allocated_85, (System.String)"What an ugly way to die.")), null, null);
			}
			else {
				addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_shrug")), null, null);
				addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_2, allocated_668, (System.String)"Too simple.")), null, null);
			}
		}
		else if (_scriptApi.FlipCoin()) {
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_think")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", allocated_1, (Microsoft.FSharp.Core.FSharpOption<System.String>)null, (System.String)"...")), null, null);
		}
		else {
			addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Game.CharacterId((System.String)"ophelia"), new Game.AnimParamId((System.String)"am_nod")), null, null);
			addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction((System.String)"ophelia", (Microsoft.FSharp.Core.FSharpOption<System.String>)null, allocated_669, (System.String)"Yes. Die.")), null, null);
		}
		incrementLogic(5);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new Game.CharacterId((System.String)"ophelia"), true, false), null, null);
		addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new Game.CharacterId((System.String)"othello"), true, true), null, null);
	}
}
