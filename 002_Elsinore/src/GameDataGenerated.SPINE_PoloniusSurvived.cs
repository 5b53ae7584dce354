/*
 * Builds one scene as a single fixed sequence of calls. Each stage direction is made by a
 * _stageApi method and passed to addStage, and each spoken line is wrapped in a DialogueAction
 * through RuntimeAction.NewDialogue and passed to addDialogue, all in source order. Checks of
 * holds(...) on allocated_ fields add or skip whole runs of lines, and one else-if chain adds at
 * most one of four alternative lines. _scriptApi.IsPlayerAttending gates some assertLogic calls
 * and one incrementLogic call, while two assertLogic calls at the very end are made on every run.
 */
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the ordered series of addStage,
    /// addDialogue, assertLogic and incrementLogic calls below. Moving a line changes the order in
    /// which those calls are made, so a stage direction and the dialogue it sits beside should be
    /// moved together.
    /// </summary>
    public void Invoke_SPINE_PoloniusSurvived__SC_SPINE_PoloniusSurvived__1()
    {
        // Every addStage call here passes four things: a block type, the action built by
        // _stageApi, an FSharpOption<string>, and a string array. Casting null to
        // FSharpOption<string> is how F# None is represented in .NET, so most calls pass None and
        // a null array for the last two arguments.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("pol_atdoor")), (FSharpOption<string>) null, (string[]) null);
        // The block type is chosen call by call, switching between Default and No even within one
        // run of setup calls. When copying or reordering a direction, keep the block type that
        // goes with that call.
        this.addStage(StageDirectionBlockType.No, _stageApi.EnterAndFadeOthers1(new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        // The StageMarkerId is cast to MarkerId, the same parameter type that accepts a RoomId in
        // the Teleport calls near the end. Teleport therefore takes either kind of id once it has
        // been cast.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_default3")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_desk")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_think")), (FSharpOption<string>) null, (string[]) null);
        // Argument order matters for LookAt: here ophelia is passed first and polonius2 second.
        // The mirrored call after her first line passes polonius2 first and ophelia second.
        this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        // The scene opens with PlayMusic on "M_Nothing" and closes with the same id before the
        // fade out. The other music ids in the method are each passed once at a fixed point in the
        // dialogue, except one that recurs.
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, (string[]) null);
        // The pair of floats differs across the camera calls for polonius2: (1, 0.5) here, then
        // (0.8, 0.2) and (1, 0.2) later, and (0.8, 1) for ophelia. Keep each pair exactly as it
        // stands when moving a camera call.
        this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("polonius2"), 1F, 0.5F), (FSharpOption<string>) null, (string[]) null);
        // This FadeFrom with a duration of 1F is made only after all the opening placement, look,
        // animation, camera and music calls. Every one of those setup calls comes before the first
        // line of dialogue in the sequence.
        this.addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1F), (FSharpOption<string>) null, (string[]) null);
        // DialogueAction takes a speaker string, two FSharpOption<string> values and the line
        // text. The options are filled with allocated_ fields or None. Speakers are plain strings,
        // "ophelia" and "polonius", while stage calls name the character CharacterId("polonius2"),
        // so the speaker string and the staged character id differ. Any lookup keyed on one should
        // not be assumed to match the other.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_137, "Father?")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("polonius2"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        // The allocated_ fields are reused across many lines; allocated_0 alone appears in dozens
        // of dialogue calls. Changing what one field holds affects every line that passes it, not
        // only this one.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1682, "Ah, my heart, come in.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B2")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        // Here the second option is None while the first is set. The two option arguments are
        // independent, and any combination of set and None occurs in this method.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "Thank you. You tore me from most troubling thoughts.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("pol_default2")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius2"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        // When holds(allocated_1688) is false, these seven lines are skipped. The next call made
        // is then the addDialogue right after the block, which both paths reach.
        if (holds(allocated_1688))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "What happened to Hamlet—it was horrible. Though he was no son of mine, I've known the boy since he was born.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "I couldn't help but think of you and Laertes. Of what I'd do if <i>you</i> came to such an end like that.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "It <i>was</i> horrible, Father.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "But Hamlet had <i>changed.</i> If he hadn't been struck down, he might have—he <i>would</i> have done something worse.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "I have to hope you're right.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "When I cannot sleep tonight, I'll try and hold on to that.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "In times like this, all one can do is appreciate the living who remain. You, for instance. On that note...")), (FSharpOption<string>) null, (string[]) null);
        }
        // Runs on both paths of the check above, so it is the first polonius line after the
        // opening when the check fails.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_1, (FSharpOption<string>) null, "What have I done to warrant a <i>willing</i> visit from my daughter?")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_big_laugh")), (FSharpOption<string>) null, (string[]) null);
        // This line and the ophelia line after the nod pass the same pair, allocated_1 and
        // allocated_108. That shows the option values are not tied to one speaker.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_1, allocated_108, "Whatever it was, I hope I can replicate it for future visits!")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_108, "Father. I can't believe y-you're... um...")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, (string[]) null);
        // The parentheses and any <i> or <b> tags are part of the text string. Nothing in this
        // method parses them; they reach DialogueAction exactly as written.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "(He'll only think me insane...)")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "What were you thinking about before I came in? You looked worried.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_13, allocated_22, "Oh—the sorts of idle things an old man dreams about when he begins to contemplate the end of his life.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        // This LookAtMarker and the camera call after it both use block type No. They are followed
        // by a dialogue line that passes None for both options.
        this.addStage(StageDirectionBlockType.No, _stageApi.LookAtMarker(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_portrait")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("polonius2"), 0.8F, 0.2F), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Namely, your mother. Were she still here... what she'd think of me. Of the way I've lived my life.")), (FSharpOption<string>) null, (string[]) null);
        // The Move to "pol_portrait" is issued here and again after the next dialogue line. Each
        // is a separate call in the sequence.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_portrait")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B1_Resume")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "I've served the throne faithfully for so many years. Sometimes I look around and wonder what all this unflagging allegiance is worth.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_portrait")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_fold_arms")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1442, "And I wonder if your mother would be proud of the way I've raised you and Laertes... or if she'd wish we'd left Elsinore long ago.")), (FSharpOption<string>) null, (string[]) null);
        // MoveToCharTalk takes two character ids, here moving ophelia relative to polonius2. The
        // same method is called later with the ids in the other order.
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "I know she'd be proud. You've done everything you could, Father.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        // Delay(1F) sits between the animation reset and the next camera focus. Removing it
        // changes the timing between those two calls as the stage api receives them.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("polonius2"), 1F, 0.2F), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_13, allocated_1289, "You know, Ophelia...")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("polonius2"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_13, (FSharpOption<string>) null, "Some time in the future, I've been thinking I ought to take you to summer somewhere outside of Elsinore.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Not now. But perhaps in a year, when we've made you a suitable match and you're intended to be wed.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, (FSharpOption<string>) null, "When this Norway nonsense passes and it's safe out there for you... you, I, and Laertes will leave these walls a small while.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_577, "That <i>does</i> sound nice.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_160, "Father, I... know it doesn't make sense to you now, but I... I'm glad you're alive and well.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bury_head")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_step_back")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B3_Resume")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "I thought I'd lost you. Maybe forever. And I was so scared.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_1, allocated_1683, "Lost me? Why, I'm right here.")), (FSharpOption<string>) null, (string[]) null);
        // MoveToCharStab takes two character ids like MoveToCharTalk; here polonius2 is passed
        // first and ophelia second.
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("polonius2"), new CharacterId("ophelia")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1684, "Look at me. Don't cry.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_13, allocated_1685, "Why would you fret? I'm here.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius2"), new AnimParamId("am_shake_head")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), (FSharpOption<string>) null, (string[]) null);
        // This music id was already passed once earlier in the scene. It is passed a second time
        // here after a different id in between.
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B1_Resume")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_13, (FSharpOption<string>) null, "And I'm not going anywhere. Not for some time yet, at least.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("polonius2"), (MarkerId) new StageMarkerId("pol_desk")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius2")), (FSharpOption<string>) null, (string[]) null);
        // This line is added on every path. The else-if chain after it may add one more polonius
        // line before ophelia bows.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, allocated_162, "Unfortunately, for now, I must ask you leave me be. I have some rather distasteful planning I need to complete and some duties to attend to.")), (FSharpOption<string>) null, (string[]) null);
        // The four checks run in this order, and only the first that holds adds its line. For
        // example, if allocated_1689 is false and both allocated_779 and allocated_725 hold, only
        // the line in the allocated_779 branch is added. If none hold, no line is added here and
        // the sequence goes straight to ophelia's bow.
        if (holds(allocated_1689))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, allocated_22, "To lose both the Prince and the Queen in one night... I can scarcely believe it. It will take a while for Denmark to recover from such tragedy.")), (FSharpOption<string>) null, (string[]) null);
        }
        else if (holds(allocated_779))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, allocated_22, "For all the Prince's ills, I would never have wished this on him. May his soul rest in God's good arms.")), (FSharpOption<string>) null, (string[]) null);
        }
        else if (holds(allocated_725))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, allocated_22, "To think Her Majesty would leave us so soon, and under such horrible circumstances... the castle will be quieter without her laugh.")), (FSharpOption<string>) null, (string[]) null);
        }
        else if (holds(allocated_1690))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, allocated_22, "Bernardo served Denmark loyally for many years, right up until the end. He was a good man. He deserves a proper account of his accomplishments.")), (FSharpOption<string>) null, (string[]) null);
        }
        // Runs after the else-if chain on every path, whichever branch was taken or if none was.
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B2_Resume")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_1686, "Then I'll leave you be, Father.")), (FSharpOption<string>) null, (string[]) null);
        // The option argument here is Some "leaving", unlike the None passed almost everywhere
        // else. The same literal appears in the string arrays of the two stage calls in the next
        // branch. The code links these calls only through that literal, so a rename must change
        // all three.
        this.addStage(StageDirectionBlockType.No, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("pol_atdoor")), (FSharpOption<string>) new FSharpOption<string>("leaving"), (string[]) null);
        // Delay(1.5F) comes after ophelia's move toward the door and before the check below. It is
        // made whether or not that branch runs.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F), (FSharpOption<string>) null, (string[]) null);
        // When holds(allocated_1253) is false, every call in this block is skipped. That includes
        // the camera focus, the two stage calls that carry "leaving" and the assertLogic(669)
        // check, so the scene moves straight to "Farewell, love".
        if (holds(allocated_1253))
        {
            // The only camera call focused on ophelia. It uses the pair (0.8, 1).
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 0.8F, 1F), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, allocated_1231, "Ophelia. One last thing.")), (FSharpOption<string>) null, (string[]) null);
            // A string array replaces the usual null in the fourth argument. It holds the same
            // "leaving" literal that was passed as Some in the option argument of the earlier
            // move.
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("polonius2")), (FSharpOption<string>) null, new []{"leaving"});
            this.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("polonius2"), new CharacterId("ophelia")), (FSharpOption<string>) null, new []{"leaving"});
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "If I... ever... if... something like this happens again, and I don't survive, I want you to have something of mine.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "It's a key. It opens a chest in this room containing my most private belongings. I keep it on me at all times.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "This chest cannot be opened via any other method. It contains things which could cause people in this castle no small amount of grief, if uncovered.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, (FSharpOption<string>) null, "If ever I perish, I want you to take the key from me, to open this chest and burn everything inside it. Do you understand me?")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "(He's safe in this world, but he <b>won't be safe in the next one.</b>)")), (FSharpOption<string>) null, (string[]) null);
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_428, "Of course, Father. If that's what you want.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "I understand.")), (FSharpOption<string>) null, (string[]) null);
            // IsPlayerAttending is read only when the outer check already holds. So
            // assertLogic(669) is called only when both allocated_1253 holds and the property is
            // true at that moment.
            if (_scriptApi.IsPlayerAttending)
            {
                this.assertLogic(669);
            }
        }
        // Runs on every path and closes the conversation before the scene changes.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", (FSharpOption<string>) null, (FSharpOption<string>) null, "Farewell, love. Sweet dreams.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), (FSharpOption<string>) null, (string[]) null);
        // FadeTo black over 0.5F, then Delay(3F), then the teleports and ReappearCharacters, then
        // FadeFrom over 2F. The repositioning calls sit between the fade out and the fade in in
        // the sequence.
        this.addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5F), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F), (FSharpOption<string>) null, (string[]) null);
        // A RoomId is cast to MarkerId here, where earlier Teleport calls used StageMarkerId.
        // polonius2 is sent to room "limbo", and ophelia to "hallway2f" two calls later.
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("polonius2"), (MarkerId) new RoomId("limbo")), (FSharpOption<string>) null, (string[]) null);
        // ReappearCharacters takes no arguments. It is called here and again near the end of the
        // method, after the optional lines.
        this.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) new RoomId("hallway2f")), (FSharpOption<string>) null, (string[]) null);
        // This fade in uses block type No and a duration of 2F, while the opening FadeFrom used
        // Default and 1F.
        this.addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 2F), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "...")), (FSharpOption<string>) null, (string[]) null);
        // The closing lines are ophelia's alone. They pass allocated_0 and allocated_1 as the
        // first option on several lines, the same fields used earlier in the conversation.
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, allocated_1687, "Father is alive and well.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "...Though... it was not without a price.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, (FSharpOption<string>) null, "But at least for now... my father is alive. That's what matters.")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, allocated_22, "I'm not going to be able to save Father every time. I know that. There is so much that needs to be done.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "And his death was only one small part of my nightmare.")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, (FSharpOption<string>) null, "But... no matter the cost, being able to change his fate this much...")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), (FSharpOption<string>) null, (string[]) null);
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), (FSharpOption<string>) null, (string[]) null);
        this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, (FSharpOption<string>) null, "It's a victory, albeit a small one.")), (FSharpOption<string>) null, (string[]) null);
        // When holds(allocated_199) is true, four more ophelia lines follow the "victory" line.
        // When false, the method goes straight to the attendance checks.
        if (holds(allocated_199))
        {
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "Even so, <i>I</i> won't live much longer now.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "Unless I find a way to stop whoever's killing me, Father and I can never survive together and live on.")), (FSharpOption<string>) null, (string[]) null);
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, "I'll just be returned to the beginning again... and Hamlet will still be a threat to Father's life.")), (FSharpOption<string>) null, (string[]) null);
            // The string literal is split across two source lines only for layout; it is one text
            // argument.
            this.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", (FSharpOption<string>) null, (FSharpOption<string>) null, 
                              "I've got to find <b>someone who believes me about this assassin</b> so I can plan further.")), (FSharpOption<string>) null, (string[]) null);
        }
        // IsPlayerAttending is read separately here and again at the end, each time at the point
        // reached in the method. The two reads are not combined into one value.
        if (_scriptApi.IsPlayerAttending)
        {
            this.assertLogic(681);
        }
        // The second ReappearCharacters call is made on every path, after whatever optional lines
        // came before it.
        this.addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters(), (FSharpOption<string>) null, (string[]) null);
        // assertLogic(3382) and assertLogic(3383) have no guard. Every run of the method makes
        // these two calls, whatever holds returned and whatever IsPlayerAttending was.
        this.assertLogic(3382);
        this.assertLogic(3383);
        // Both calls in this block depend on one read of IsPlayerAttending. incrementLogic(677) is
        // made before assertLogic(3856).
        if (_scriptApi.IsPlayerAttending)
        {
            // Unlike assertLogic, this call is incrementLogic. Running the method twice with
            // IsPlayerAttending true calls it twice, once per run.
            this.incrementLogic(677);
            this.assertLogic(3856);
        }
    }
}
