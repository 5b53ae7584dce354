/*
 * Plays a scripted scene in which Laertes chokes and dies while facing Ophelia, followed by
 * reactions from any onlookers and a closing reaction from Ophelia. Steps are queued in order
 * through addStage and addDialogue, with assertLogic and incrementLogic calls placed between them.
 * Bystander lines depend on paired flags read through holds and on whether each character is
 * present. Ophelia's closing lines come from the first held flag in a fixed priority chain, or
 * from coin flips if none is held. The scene opens by saving the pre-scene state of both
 * characters and ends by restoring it.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

using Elsinore;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Rewired;
using UnityEngine;


public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {

    public void Invoke_laertes_notneeded() {
        // Wraps addDialogue so each spoken line takes the speaker, an optional expression, an
        // optional extra value and the text, and always passes null for addDialogue's last two
        // arguments.
        void Say(string speaker, FSharpOption<string> expression, FSharpOption<string> extra, string line) =>
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction(speaker, expression, extra, line)), null, null);

        // Wraps _stageApi.Play as a single animation step for one character, passing null for
        // addStage's last two arguments.
        void Anim(StageDirectionBlockType blockType, string character, string anim) =>
            addStage(blockType, _stageApi.Play(new CharacterId(character), new AnimParamId(anim)), null, null);

        assertLogic(1294);
        // Both characters' states are saved before anything moves them, so the matching restore
        // calls at the end have a state to return to.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("laertes")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("laertes")), null, null);
        assertLogic(1016);
        Anim(StageDirectionBlockType.Default, "laertes", "am_stand");
        Anim(StageDirectionBlockType.Default, "laertes", "am_neutral");
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);
        // This is the only step here that passes a value in addStage's third argument, the string
        // "facing". The choking sound below passes the same string in its fourth argument.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")), new FSharpOption<string>("facing"), null);
        // The exit stage text goes through the dialogue path with Ophelia as its speaker, not
        // through a stage step.
        Say("ophelia", null, null, "<i>Exit LAERTES.</i>");
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        // Passes "facing" in addStage's fourth argument, the same string the LookAtWithBody step
        // above gave in its third.
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Laertes_Choking")), null, new[] { "facing" });
        // The choke animation is queued before the death animation.
        Anim(StageDirectionBlockType.Default, "laertes", "am_choke_supernatural");
        Anim(StageDirectionBlockType.Default, "laertes", "am_death_supernatural");
        addStage(StageDirectionBlockType.Default, _stageApi.ClearPreSceneState(new CharacterId("laertes")), null, null);
        // Called directly on _scriptApi rather than through addStage, unlike the surrounding
        // steps. It sits between clearing Laertes' saved state and the post-death step.
        _scriptApi.NotNeededHack_ForceKillCharactersEvent(new CharacterId("laertes"));
        assertLogic(981);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("laertes")), null, null);
        assertLogic(1004);
        incrementLogic(4);
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("Quince_Resume_World")), null, null);

        // Each bystander block has the same shape. Because of short-circuit evaluation,
        // IsCharacterHere is only called when the first flag is not held. The inner flag decides
        // only whether the line is spoken. The assertLogic call runs whenever the outer condition
        // is true, even if nothing is said.
        if (!holds(allocated_670) && _scriptApi.IsCharacterHere(new CharacterId("othello"))) {
            if (holds(allocated_671)) {
                Say("othello", allocated_0, null, "What on <i>earth?</i>");
            }
            assertLogic(697);
        }
        if (!holds(allocated_672) && _scriptApi.IsCharacterHere(new CharacterId("guildenstern"))) {
            if (holds(allocated_673)) {
                Say("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!");
            }
            assertLogic(377);
        }
        if (!holds(allocated_674) && _scriptApi.IsCharacterHere(new CharacterId("rosencrantz"))) {
            if (holds(allocated_675)) {
                Say("rosencrantz", null, null, "This cannot be real.");
            }
            assertLogic(853);
        }
        if (!holds(allocated_676) && _scriptApi.IsCharacterHere(new CharacterId("horatio"))) {
            if (holds(allocated_677)) {
                Say("horatio", allocated_178, null, "What <i>was</i> that? O-oh...");
            }
            assertLogic(480);
        }
        if (!holds(allocated_678) && _scriptApi.IsCharacterHere(new CharacterId("irma"))) {
            if (holds(allocated_679)) {
                Say("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?");
            }
            assertLogic(505);
        }
        if (!holds(allocated_680) && _scriptApi.IsCharacterHere(new CharacterId("brit"))) {
            if (holds(allocated_681)) {
                Say("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?");
            }
            assertLogic(219);
        }
        if (!holds(allocated_682) && _scriptApi.IsCharacterHere(new CharacterId("marcellus"))) {
            if (holds(allocated_683)) {
                Say("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?");
            }
            assertLogic(568);
        }
        if (!holds(allocated_684) && _scriptApi.IsCharacterHere(new CharacterId("bernardo"))) {
            if (holds(allocated_685)) {
                Say("bernardo", allocated_48, null, "What in God's name...");
            }
            assertLogic(172);
        }
        // Laertes is checked like every other bystander, after the force-kill and post-death steps
        // above have already run.
        if (!holds(allocated_686) && _scriptApi.IsCharacterHere(new CharacterId("laertes"))) {
            if (holds(allocated_687)) {
                Say("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>");
            }
            assertLogic(543);
        }
        // Gertrude's reaction is two lines with different expressions, and both play only when the
        // inner flag is held.
        if (!holds(allocated_688) && _scriptApi.IsCharacterHere(new CharacterId("gertrude"))) {
            if (holds(allocated_689)) {
                Say("gertrude", allocated_48, null, "W-what?");
                Say("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?");
            }
            assertLogic(309);
        }
        if (!holds(allocated_690) && _scriptApi.IsCharacterHere(new CharacterId("claudius"))) {
            if (holds(allocated_691)) {
                Say("claudius", null, null, "What is this? What's happening?");
            }
            assertLogic(257);
        }
        if (!holds(allocated_692) && _scriptApi.IsCharacterHere(new CharacterId("hamlet"))) {
            if (holds(allocated_693)) {
                Say("hamlet", allocated_178, null, "Ophelia? You're... some kind of...");
                Say("hamlet", allocated_178, null, "No. What <b>are</b> you?");
            }
            assertLogic(419);
        }
        // Polonius has a third nested flag that picks one of two lines. With the outer and middle
        // conditions met, a held inner flag gives "It's true", otherwise "O-Ophelia?".
        if (!holds(allocated_694) && _scriptApi.IsCharacterHere(new CharacterId("polonius"))) {
            if (holds(allocated_695)) {
                if (holds(allocated_696)) {
                    Say("polonius", allocated_178, null, "Oh god. <i>It's true.</i>");
                } else {
                    Say("polonius", allocated_178, null, "O-Ophelia?");
                }
            }
            assertLogic(744);
        }

        // The chain is checked top to bottom and only the first held flag's branch runs, so a
        // higher branch hides every lower one. The coin-flip fallback is reached only if none of
        // the six flags is held.
        if (holds(allocated_697)) {
            Anim(StageDirectionBlockType.No, "ophelia", "am_rub_brow");
            Say("ophelia", allocated_48, allocated_89, "What? What just...");
            Say("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>");
            Anim(StageDirectionBlockType.Default, "ophelia", "am_neutral");
            Say("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.");
            Say("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.");
            Anim(StageDirectionBlockType.No, "ophelia", "am_denial");
            Say("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>");
            // This assertLogic call runs only on this branch and only when the player is
            // attending.
            if (_scriptApi.IsPlayerAttending) {
                assertLogic(3555);
            }
        } else if (holds(allocated_698)) {
            // A single flip picks one of two lines.
            if (_scriptApi.FlipCoin()) {
                Say("ophelia", allocated_0, null, "This is evil, this power.");
            } else {
                Say("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.");
            }
        } else if (holds(allocated_699)) {
            // Up to three flips choose among four outcomes. For example, true then true gives the
            // "little game" line with its shrug and brow-rub. True then false gives the
            // folded-arms line. False then true gives "...". False then false gives the thinking
            // line.
            if (_scriptApi.FlipCoin()) {
                if (_scriptApi.FlipCoin()) {
                    Anim(StageDirectionBlockType.No, "ophelia", "am_shrug");
                    Say("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—");
                    Anim(StageDirectionBlockType.No, "ophelia", "am_rub_brow");
                    Say("ophelia", allocated_15, null, "No. What am I <i>saying?</i>");
                } else {
                    Anim(StageDirectionBlockType.No, "ophelia", "am_fold_arms");
                    Say("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.");
                }
            } else if (_scriptApi.FlipCoin()) {
                Say("ophelia", null, null, "...");
            } else {
                Anim(StageDirectionBlockType.No, "ophelia", "am_think");
                Say("ophelia", null, allocated_662, "It's so easy. They don't even feel real.");
            }
        } else if (holds(allocated_700)) {
            Anim(StageDirectionBlockType.No, "ophelia", "am_rub_brow");
            Anim(StageDirectionBlockType.No, "ophelia", "am_shake_head");
            // The three lines in this branch are spoken in a fixed order with no chance involved,
            // like every other flag branch except the two above.
            Say("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.");
            Say("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.");
            Anim(StageDirectionBlockType.No, "ophelia", "am_neutral");
            Say("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.");
        } else if (holds(allocated_701)) {
            Anim(StageDirectionBlockType.No, "ophelia", "am_fold_arms");
            Say("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.");
            Say("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.");
            Anim(StageDirectionBlockType.No, "ophelia", "am_think");
            Say("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.");
            Say("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.");
            Anim(StageDirectionBlockType.Default, "ophelia", "am_neutral");
            Say("ophelia", allocated_1, allocated_663, "What's done cannot be undone.");
        } else if (holds(allocated_702)) {
            // This branch is the only one that opens with a bare "..." before its animations, and
            // it switches expression values on every line.
            Say("ophelia", null, null, "...");
            Anim(StageDirectionBlockType.Default, "ophelia", "am_bury_head");
            Say("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...");
            Say("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.");
            Anim(StageDirectionBlockType.Default, "ophelia", "am_stand");
            Say("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>");
            Anim(StageDirectionBlockType.No, "ophelia", "am_theatrical2");
            Say("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!");
        } else if (_scriptApi.FlipCoin()) {
            if (_scriptApi.FlipCoin()) {
                Anim(StageDirectionBlockType.No, "ophelia", "am_shake_head");
                Say("ophelia", allocated_2, allocated_85, "What an ugly way to die.");
            } else {
                Anim(StageDirectionBlockType.No, "ophelia", "am_shrug");
                Say("ophelia", allocated_2, allocated_668, "Too simple.");
            }
        } else if (_scriptApi.FlipCoin()) {
            Anim(StageDirectionBlockType.No, "ophelia", "am_think");
            Say("ophelia", allocated_1, null, "...");
        } else {
            Anim(StageDirectionBlockType.No, "ophelia", "am_nod");
            Say("ophelia", null, allocated_669, "Yes. Die.");
        }

        // Runs on every path once Ophelia's reaction is done.
        incrementLogic(5);
        // The restores run in the reverse order of the saves, Ophelia first with block type No,
        // then Laertes with Default. The two calls differ only in their final boolean argument.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("laertes"), true, true), null, null);
    }
}
