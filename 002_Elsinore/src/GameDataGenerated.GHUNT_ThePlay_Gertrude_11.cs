/*
 * Builds one scripted scene, a confrontation that ends in a duel, by calling addStage, addDialogue
 * and addNop in source order. Each call wraps a stage-direction or dialogue action for characters
 * named by string ids. Branching comes from two sources: holds(allocated_1514) and
 * holds(allocated_567) choose between lines and reactions, and _scriptApi.IsCharacterObserving
 * decides which characters' steps are included. After the strike the method calls assertLogic with
 * fixed integer ids, some always and some only for observing characters. Near the end it gates a
 * further set of assertLogic calls and one incrementLogic call on _scriptApi.IsPlayerAttending.
 * Every check is a fresh call made at that point, so a character's presence is read again at each
 * check and never cached.
 */
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine;
using Obbevo.Scripting;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no parameters and returns nothing; everything it produces goes out through the add,
    /// assert and increment calls below, which use the _stageApi and _scriptApi members. Call order
    /// is scene order: moving a line moves where its step is handed over relative to every other
    /// step.
    /// </summary>
    public void Invoke_GHUNT_ThePlay_Gertrude__SC_GHUNT_ThePlay_Gertrude__11()
    {
        // The opening camera, music and Ophelia movement steps come before any line is spoken, and
        // they run on every path whatever the later conditions return.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1f, 1f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_opheliaduringduel")), null, null);
        // Steps pass either StageDirectionBlockType.No or Default, and the choice is made per
        // step, so keep each step's type with it when moving or copying lines.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), null, null);
        // The speaker is given as a plain string id and the text may hold <i> tags, which travel
        // as part of the string. The second and third DialogueAction arguments are null on some
        // lines, as on the next one.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_1510, "How <i>dare</i> you.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("claudius"), new StageMarkerId("HamletPart2")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "You would tell lies like this in front of my court? In front of my wife?")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_262, "Draw your sword.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical_bow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_387, "Only if you promise it'll be a fair fight, <i>usurper.</i>")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), null, null);
        // holds(allocated_1514) is tested here and again at three later points, each as a separate
        // call. When it returns true, Gertrude stands and cries out before Claudius's nod; when it
        // returns false, the scene goes straight to the nod.
        if (holds(allocated_1514))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_416, "No! Please—!")), null, null);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "The law of the kingdom is that treason is punishable by death, or by cutting of the tongue.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, null, "Naturally, I prefer to do things the old-fashioned way.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_331, allocated_85, "That's if you win.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_13, allocated_108, "Yes. <i>If.</i>")), null, null);
        // Hamlet moves with MoveNoGoalRot and is then turned toward Claudius with LookAtWithBody,
        // both with the Default type.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("hamlet"), new StageMarkerId("HoratioPart2")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("claudius")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I'll be glad to avenge Father's dignity against you then. Certainly no one else in this world has.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("hamlet")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_en_garde")), null, null);
        // Claudius's en garde animation is issued with the No type directly before this line, and
        // Hamlet's matching animation follows only much later, after the optional exchanges.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, allocated_1511, "All right, Hamlet. En garde.")), null, null);
        // The whole Bernardo exchange is included only when Bernardo is observing at this point.
        // Inside it, each Bernardo step repeats the same check and calls addNop(null, null) on its
        // else side. Claudius's and Hamlet's lines in the block run with no further check.
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "Bernardo, you'll oversee the duel.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_419, "(My lord, are you sure this is wise? Your <i>nephew?</i>)")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "I did not ask for your advice.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("bernardo"), new CharacterId("hamlet")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Hamlet. You still have time to stand down. Recant what you said.")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "This is between him and me. Leave us.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_39, "He is my friend, milord. Please.")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // Claudius's justification depends on holds(allocated_567). True gives the line about
            // the murdered advisor, false the line about embarrassment only, so exactly one of the
            // two is added.
            if (holds(allocated_567))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "He murdered my favorite advisor. He embarrassed my wife.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "He's embarrassed my wife, and he's embarrassed me.")), null, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_432, "Interfere, Bernardo, and I'll have you duel him to the death in my place.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "...")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Runs on every path after the optional Bernardo exchange, so Claudius faces Hamlet
        // whether or not that block ran.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), null, null);
        // A second, separate Bernardo block moves him to gh_rugupright2. It calls
        // IsCharacterObserving again and does not reuse the earlier result.
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright2")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // There are two cases under the condition. If Gertrude observes, she speaks and buries her
        // head; if not, Claudius speaks two lines in her place. When holds(allocated_1514) is
        // false, neither case runs and no addNop is passed.
        if (holds(allocated_1514))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_1512, "How could it all... is this... really happening?")), null, null);
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_bury_head")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, allocated_29, "If it wasn't for this sad excuse for a prince, my love would still be alive.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, null, "He deserves everything that is coming to him.")), null, null);
            }
        }
        // The countdown and strike run on every path in this order: Hamlet's en garde and line,
        // the count, the rage sound, Claudius's stab, then Hamlet's force_idle and death
        // animations.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_en_garde")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Let's begin. I'm not afraid anymore.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "On three.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "One. Two.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "Three!")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId("VO_Claudius_Rage")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stab_forward")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_stand")), null, null);
        // assertLogic(973) sits after the death animations and before PostCharacterDeath for
        // Hamlet. All the other post-strike assertLogic calls come after PostCharacterDeath.
        assertLogic(973);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")), null, null);
        // These four calls and assertLogic(3905) are made on every path. The five calls between
        // them depend on whether bernardo, brit, horatio, laertes and polonius are observing. Each
        // is checked on its own, so any subset of those five can be made.
        assertLogic(254);
        assertLogic(306);
        assertLogic(334);
        assertLogic(788);
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            assertLogic(168);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
        {
            assertLogic(216);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            assertLogic(477);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            assertLogic(540);
        }
        if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            assertLogic(741);
        }
        assertLogic(3905);
        // Same pattern as before under holds(allocated_1514). If Gertrude observes, she falls to
        // her knees, speaks two lines and assertLogic(3929) is called. If she doesn't, Claudius
        // speaks one line. assertLogic(3929) is reached only when both conditions hold.
        if (holds(allocated_1514))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_1309, "No!")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_477, "Nn-n-no...")), null, null);
                assertLogic(3929);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_2, allocated_113, "My wife is avenged. He went down like a half-wit. Not even a single parry.")), null, null);
            }
        }
        // Bernardo's reaction to the strike, with each of its two steps again guarded on his
        // observation.
        if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_startled")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_36, "Hamlet!")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // The music change comes before the Horatio branch, so it happens on both of its paths.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
        // Horatio's observation selects the whole aftermath. True gives Horatio's plea for the
        // body and Claudius's consent. False gives Claudius's "It is done." and, if Bernardo
        // observes, Bernardo kneeling by Hamlet. Both branches move Claudius to gh_audienceleft,
        // so that move is made on every path.
        if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_denial")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, allocated_416, "Oh, my God, no—")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // This line needs both holds(allocated_1514) and Gertrude observing. && calls
            // IsCharacterObserving only when holds returns true, and there is no else branch, so
            // nothing at all is passed when either test fails.
            if (holds(allocated_1514) && _scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "I can't look. I can't—I—")), null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // Claudius's move in this branch has no observation check. It falls between Horatio's
            // first reaction and his look toward Claudius.
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("claudius"), new StageMarkerId("gh_audienceleft")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("claudius")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "I... please, Claudius, please let me have the body to bury.")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // The line about Her Majesty is added only when Gertrude and Horatio both observe. If
            // Gertrude doesn't, neither the line nor an addNop is passed for it.
            if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "So Her Majesty needn't see her son like this.")), null, null);
                }
                else
                {
                    addNop(null, null);
                }
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "I beg of you.")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // Claudius's consent has no condition within this branch. It always comes between
            // Horatio's plea and his move to Hamlet.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_28, allocated_113, "Fine. Take it. Useless bit of decomposing flesh to me now.")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_force_idle")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("horatio"), new CharacterId("hamlet")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_kneel")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            // The last two requests to Bernardo need Bernardo observing (outer check) and Horatio
            // observing (inner checks). If Bernardo is absent, no addNop is passed for them
            // either.
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Bernardo, help me with him. Please.")), null, null);
                }
                else
                {
                    addNop(null, null);
                }
                if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, null, "Gather his sword.")), null, null);
                }
                else
                {
                    addNop(null, null);
                }
            }
        }
        else
        {
            // Example: with Horatio absent and Bernardo observing, this branch adds "It is done.",
            // Claudius's move, Bernardo's MoveToCharTalk and his kneel. With Bernardo absent too,
            // it adds the line, the move and two addNop calls.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "It is done.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("claudius"), new StageMarkerId("gh_audienceleft")), null, null);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("bernardo"), new CharacterId("hamlet")), null, null);
            }
            else
            {
                addNop(null, null);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_kneel")), null, null);
            }
            else
            {
                addNop(null, null);
            }
        }
        // Claudius looks at Hamlet on every path before Gertrude's closing exchange.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), null, null);
        // Gertrude's closing exchange depends only on her observing, not on holds(allocated_1514)
        // as her earlier lines do. Inside it, am_stand is played three times with the types No,
        // Default, No in turn.
        if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_477, "My baby.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "My only son.")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("gertrude")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_263, "My love. Come here. Let me dry your tears.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "...")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("claudius")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_step_back")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, allocated_207, "No.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, null, "Don't you dare call to me. Don't even touch me.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_28, null, "How dare you!")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, allocated_1513, "You killed him. You <i>murdered</i> our son. No—not <i>our</i> son. <i>My</i> son.")), null, null);
        }
        // assertLogic(2803) is made on every path, after all of the scene's lines.
        assertLogic(2803);
        // IsPlayerAttending is read in two separate checks. In this first one, incrementLogic(545)
        // is called before assertLogic(3724).
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(545);
            assertLogic(3724);
        }
        // Repeats the post-strike observer pattern with different ids. Three calls are made
        // whenever the player attends, and five are gated on the same five characters, checked in
        // the same order.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1007);
            assertLogic(1009);
            assertLogic(1013);
            if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                assertLogic(1005);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                assertLogic(1006);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                assertLogic(1014);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                assertLogic(1016);
            }
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                assertLogic(1019);
            }
        }
    }
}
