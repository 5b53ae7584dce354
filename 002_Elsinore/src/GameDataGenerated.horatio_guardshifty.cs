/*
 * Queues five short conversations in which Ophelia approaches another character. Each conversation
 * is an ordered series of stage directions and dialogue lines, sent to the base class through
 * addStage and addDialogue. Every method uses the same frame: an assertLogic call, a save of the
 * partner's and then Ophelia's pre-scene state, a one-on-one camera focus, the partner looking at
 * Ophelia, and Ophelia moving to talk. The frame closes with a restore of both states in the
 * opposite order. Three of the methods also make two more assertLogic calls, but only while
 * _scriptApi.IsPlayerAttending is true.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using static Microsoft.FSharp.Core.FSharpOption<string>;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Option values passed as the third DialogueAction argument: allocated_750 in Horatio's scene,
    /// allocated_751 in Gertrude's and allocated_433 in Bernardo's. Nothing in these methods
    /// assigns them.
    /// </summary>
    FSharpOption<string> allocated_433;
    FSharpOption<string> allocated_750;
    FSharpOption<string> allocated_751;

    /// <summary>
    /// Horatio's answer to Ophelia's question about the guards and Bernardo.
    /// </summary>
    public void Invoke_horatio_guardshifty()
    {
        // Runs before any state is saved, so it precedes every stage and dialogue entry of the
        // scene.
        assertLogic(1237);
        // The partner's state is saved first and Ophelia's second. The restores at the end go the
        // other way round, Ophelia first and then Horatio.
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        // Camera focus and LookAt pass StageDirectionBlockType.No, while the saves and the move
        // pass Default. The other scenes repeat this exact pattern, so a change to one frame
        // likely belongs in all five.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("horatio")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), null, null);
        // The first id is the character who moves and the second is the one moved to. Ophelia
        // always walks to the partner.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("horatio")), null, null);

        // A second assertLogic sits just before Ophelia's opening line, separate from the one
        // before the frame.
        assertLogic(1014);
        // DialogueAction takes the speaker id as a string, two option values (null where none is
        // given) and the text. The verbatim string keeps the quoted words exactly as written.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_55, @"Horatio, do you know why the guards would believe they were on 'thin ice' with Bernardo?")), null, null);

        // The animation is queued ahead of the lines it goes with. The reset to am_neutral comes
        // after both lines and uses Default instead of No.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")), null, null);
        // The <i> tags are part of the string and reach DialogueAction unchanged.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_48, allocated_750, @"What, <i>again?</i>")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", null, null, @"Irma's reignited their little gambling circle. Against Bernardo's wishes, naturally.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), null, null);

        // The same shrug is queued again before the next line, so each of the two lines gets its
        // own play.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_2, allocated_292, @"It's <i>impossible</i> to sleep in the guard house on the nights they do it. I've had to curl up in the stables more often than I'd like to admit.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", allocated_2, null, @"You'd think they'd develop a modicum of discretion about it... but... sadly, that's not their forte.")), null, null);
        // Ophelia's reply carries an option value but no animation, so Horatio's last animation is
        // the one still queued before it.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_69, "I see. Fascinating.")), null, null);

        // When the player is not attending, the scene goes straight to the restores with no
        // further checks.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1446);
            assertLogic(45);
        }

        // Ophelia is restored with (true, false) under No and the partner with (true, true) under
        // Default. The partner's restore is the final entry of every scene.
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("horatio"), true, true), null, null);
    }

    /// <summary>
    /// Claudius's version of the guard question. It has no IsPlayerAttending branch, so its only
    /// checks are the two assertLogic calls.
    /// </summary>
    public void Invoke_claudius_guardshifty()
    {
        assertLogic(1110);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("claudius")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("claudius")), null, null);

        assertLogic(1007);
        // Ophelia opens with a different line here than in Horatio's and Gertrude's scenes, and
        // the next line comes from Claudius.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_25, @"My lord, the guard at the front gate of Elsinore appears to be nervous about something.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", null, allocated_344, @"Is there a particular grievance you aim to air in light of this?")), null, null);

        // Here the animation belongs to Ophelia, played before her own reply, and not to the
        // partner.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, @"No, my lord. Just wondering if you knew the cause behind it.")), null, null);
        // Claudius's arm fold is the one Default Play in this scene, queued before his two closing
        // lines.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), null, null);

        // Both closing lines share allocated_13 as the second option, but only the first one sets
        // a third.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_13, allocated_108, @"Bernardo, no doubt. He keeps them in line with a swift hand and a strict command. They're all terrified of disappointing him.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("claudius", allocated_13, null, @"Bernardo does a most excellent job of handling them. I trust all such matters of their odd behavior to him.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("claudius"), true, true), null, null);
    }

    /// <summary>
    /// Gertrude's answer to the guard question. It follows Horatio's layout, including the same two
    /// attending checks.
    /// </summary>
    public void Invoke_gertrude_guardshifty()
    {
        assertLogic(1143);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("gertrude")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("gertrude")), null, null);

        assertLogic(1009);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_42, @"My lady, do you know why the guards would believe they were on 'thin ice' with Bernardo?")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), null, null);
        // Only this first reply pairs allocated_48 with allocated_751. Every later Gertrude line
        // switches to allocated_1.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_48, allocated_751, @"What's Bernardo got them doing now?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, null, @"A few weeks ago, I'd heard a little rumor from Brit about a gambling circle of some kind in the evenings... run by Irma, no less.")), null, null);

        // An am_neutral under No sits between two lines, unlike Horatio's reset, which uses
        // Default.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, null, @"And just a day later, I saw them running laps in the courtyard. Bernardo was there with a willow rod, smacking their heels if they were too slow. Even Irma was forced to run!")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, null, @"He really does take his work rather seriously.")), null, null);
        // The closing line repeats allocated_1 and adds allocated_117 as its third value.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("gertrude", allocated_1, allocated_117, @"So if they're starting trouble again, I've no doubt Bernardo should know about it!")), null, null);

        // These are the same assertLogic values as in Horatio's scene.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1446);
            assertLogic(45);
        }

        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("gertrude"), true, true), null, null);
    }

    /// <summary>
    /// Bernardo's response when Ophelia reports the King's poison. Its attending checks use
    /// different values from the guard scenes.
    /// </summary>
    public void Invoke_bernardo_poisonstash()
    {
        assertLogic(1068);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")), null, null);

        assertLogic(1005);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_377, @"I know the King keeps a private stash of poison in his chambers, and he intends to use it.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")), null, null);
        // Bernardo's first reply uses allocated_433, one of the three fields declared in this
        // file.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_48, allocated_433, @"That's a rather insidious thing to assert, isn't it?")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_177, @"Only if you don't believe me.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, @"You have access to his chambers. Can't you verify what I'm saying is true?")), null, null);

        // Three Bernardo animations are queued back to back with no dialogue between them. The
        // first is Default and the other two are No.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), null, null);

        // Ophelia's neutral is queued before a line spoken by Bernardo, so the animation and the
        // speaker differ here.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", null, allocated_22, @"...The King would not want to hear of this, regardless of the veracity of your words.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, @"But he's not always in his rooms. He often meanders.")), null, null);

        // A Default am_think precedes the two closing lines, which share allocated_2.
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, allocated_752, @"Hm.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", allocated_2, null, @"I will investigate. I'll let you know if I find anything worthwhile.")), null, null);


        // If the player is not attending, neither check runs and the restores follow at once.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1509);
            assertLogic(110);
        }

        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true), null, null);
    }

    /// <summary>
    /// Irma's response to the same poison report. It is the only scene that uses the extra addStage
    /// arguments.
    /// </summary>
    public void Invoke_irma_poisonstash()
    {
        assertLogic(1270);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("irma")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("irma")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("irma"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("irma")), null, null);

        assertLogic(1015);
        // Ophelia's opening text and option value are identical to the Bernardo scene, so a
        // wording change needs to be made in both places.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_377, @"I know the King keeps a private stash of poison in his chambers, and he intends to use it.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_rub_brow")), null, null);
        // Irma's first reply pairs allocated_48 with allocated_85. The next line switches to
        // allocated_2 and carries no third value.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_48, allocated_85, @"The King?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_2, null, @"That potato-headed clod <i>would</i> keep such a thing in such an obvious place, wouldn't he.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), null, null);
        // Two Irma animations are queued before her single line, neutral first and then a head
        // shake.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_2, null, @"If harm might come to my lady as a result, then I cannot ignore this.")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_22, @"Do you know how to acquire a key to his rooms?")), null, null);

        // Some("laugh") fills the third addStage slot for this play, giving it the name "laugh".
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_big_laugh")), Some("laugh"), null);
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_1, allocated_108, @"Wah hah hah! A key!")), null, null);
        // The fourth slot lists "laugh", the name given to the stage at 170. These two calls are
        // the only ones in the file where the last two arguments are not both null.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_hands_on_hips")), null, new[]{"laugh"});
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_1, null, @"Girl, these walls are ancient. All doors are keyless if you have the right <i>tools.</i>")), null, null);

        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("irma"), new AnimParamId("am_nod")), null, null);
        // The nod before this line has no option values on the dialogue, so nothing besides the
        // text and speaker is passed.
        addDialogue(RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, @"I will look into this so-called poison. And if I find anything, you will know.")), null, null);

        // The values checked here differ from every other scene's pair.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1515);
            assertLogic(116);
        }

        // Same two-step restore as the other scenes: Ophelia first with (true, false), then Irma
        // with (true, true).
        addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("irma"), true, true), null, null);
    }
}
