/*
 * Two scene methods of this partial interpreter class build scripted conversations as an ordered
 * series of stage directions and dialogue lines, each handed to the inherited addStage or
 * addDialogue helper. The directions come from the stage API object and the conditions from the
 * script API object, both typed by the base class parameters. The first scene is a long Bernardo
 * and Horatio exchange in which one condition field, tested twice, picks present-tense or
 * past-tense wording about Hamlet and decides whether two farewell lines are added. The second
 * scene is a straight Marcellus and Bernardo exchange with no dialogue branches. Both finish by
 * calling assertLogic with fixed numbers, and they call incrementLogic and further asserts only
 * when the script API reports the player attending.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.CodeGenerator;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Condition read through holds at both branch points of the first scene. When it holds, Horatio
  /// speaks of Hamlet in the present tense and the two goodbye lines near the end are added.
  /// Otherwise the past-tense variant plays and those goodbye lines are skipped.
  /// </summary>
  private CompiledCnf allocated_315;
  /// <summary>
  /// Optional string passed as the third DialogueAction argument on Bernardo's first line to
  /// Marcellus, in the slot other lines fill with a literal None.
  /// </summary>
  private FSharpOption<string> allocated_1900;
  /// <summary>
  /// Third DialogueAction argument on Horatio's "Come with me to Florence" line in the first scene.
  /// </summary>
  private FSharpOption<string> allocated_2033;
  /// <summary>
  /// Third DialogueAction argument on Bernardo's "personal endeavor" line to Marcellus.
  /// </summary>
  private FSharpOption<string> allocated_2034;
  /// <summary>
  /// Third DialogueAction argument on Bernardo's request that Marcellus keep his destination
  /// secret.
  /// </summary>
  private FSharpOption<string> allocated_2035;
  /// <summary>
  /// Builds the Bernardo and Horatio scene in one pass from top to bottom, so the order of the
  /// calls below is the order in which entries reach the base helpers. Every addStage and
  /// addDialogue call in this method passes None and null as its last two arguments.
  /// </summary>
  public void Invoke_FLAVOR_BernardoHoratioMeet__SC_FLAVOR_BernardoHoratioMeet__5() {
    // The camera direction is the first call, so it reaches addStage before any dialogue. The two
    // float arguments are passed through as literals.
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.CameraFocusCharacter(new CharacterId("horatio"), 1.500000f, 1.000000f),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),
      FSharpOption<string>.None, null);
    // Across the file, the second and third DialogueAction arguments are either shared option
    // fields of this partial class or None, and they vary line by line.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_439, "So when you came to Elsinore, you hid your preference for men.")),
      FSharpOption<string>.None, null);
    // Checked right after Bernardo's opening line is added. A player not attending only misses
    // assertion 3532; the rest of the scene is built either way.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(3532);
      }
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_sit_stiff")),
      FSharpOption<string>.None, null);
    // Chooses between two parallel runs of six lines and three directions. The runs differ only in
    // tense and in two sentences: the present-tense run says Hamlet "might be going through the
    // darkest time", and the past-tense run ends with "Now that he's gone".
    if (holds(allocated_315)) {
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I did. For my own safety. It was simple: There is only one Dane worth loving at the moment, and he is thoroughly unavailable to me.")),
        FSharpOption<string>.None, null);
      // Bernardo's "Hamlet?" reply, the fold-arms, shake-head and nod directions, and their option
      // arguments are identical in both branches. An edit in one branch needs the matching edit in
      // the other to keep the variants aligned.
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, FSharpOption<string>.None, "Hamlet?")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, allocated_428, "Of course.")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "You mustn't think of it like some sad, one-sided, pining-away sort of thing, though. I love him in a number of ways.")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Above all, he is my dearest, truest friend—though he might be going through the darkest time of his life right now.")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")),
        FSharpOption<string>.None, null);
      // Last line of the present-tense variant, after which control rejoins the shared dialogue
      // below.
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I wanted to see his grief through to its sticking place. I'll leave Elsinore and return to Italy very soon, I expect.")),
        FSharpOption<string>.None, null);
    } else {
      // Past-tense variant, taken when holds returns false for the same condition field.
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I did. For my own safety. It was simple: There was only ever one Dane worth loving at the moment, and he was thoroughly unavailable to me.")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, FSharpOption<string>.None, "Hamlet?")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_fold_arms")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, allocated_428, "Of course.")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "You mustn't think of it like some sad, one-sided, pining-away sort of thing, though. I loved him in a number of ways.")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Above all, he was my dearest, truest friend.")),
        FSharpOption<string>.None, null);
      this.addStage(
        StageDirectionBlockType.No,
        this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I wanted to see his grief through to its sticking place. Now that he's gone, I'll leave Elsinore and return to Italy very soon, I expect.")),
        FSharpOption<string>.None, null);
      }
    // Shared continuation: from here to the end, every line is added whichever branch ran above,
    // apart from the second conditional block further down.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, FSharpOption<string>.None, "And—did you ever, with Hamlet...")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_108, "Well, now. <i>That's</i> a story I'll take to the grave.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_243, "I never noticed all this about you before. I never looked closely enough, I suppose.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "It is surprising what the eye misses when it does not understand what is possible.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Maybe that's why I never felt afraid as Katherine. Several of my men have seen me perform and never realized. I felt... safe.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "They weren't looking for Bernardo, so they didn't see Bernardo.")),
      FSharpOption<string>.None, null);
    // A two-second Delay sits between Bernardo's two "Bernardo" lines. Like the camera, music and
    // closing directions, it uses the Default block type, while most animation plays use No.
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.Delay(2.000000f),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")),
      FSharpOption<string>.None, null);
    // Several Bernardo lines in this stretch carry the same second argument, allocated_0, while
    // his earlier lines used allocated_48 or None. The field used is chosen per line, not per
    // speaker.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_348, "I believe... if I could... if I could do anything... I'd be Katherine whenever I pleased, and Bernardo whenever I pleased.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "At once both—or neither.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "Can you not?")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Not here. Not in Elsinore.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "Then where?")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "...")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I don't... know where else to go. I have my father's estate. It's mine now. But going there feels... wrong.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_lean_forward")),
      FSharpOption<string>.None, null);
    // The Florence offer is the only line in this method that uses allocated_2033.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_2033, "Come with me to Florence, then.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "You'd like it there. Theater on every doorstep. And <i>hundreds</i> of Petruchios. Can't throw a stone without hitting ten beautiful men in their beautiful faces.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I want to. But... if I... think about it too heavily, I'll become too afraid to leave.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "Then let's leave Sunday.")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_49, "What?")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_sit_stiff")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "You heard me. Isn't it easier to make a snap decision like this? Pull a pack together and we'll leave. Two horses from the royal stables won't be missed for a few days.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "That would be... so nice... to just vanish, and start anew...")),
      FSharpOption<string>.None, null);
    // Tests the same condition field a second time, so the present-tense path also gets the two
    // goodbye lines to Hamlet and Marcellus. On the past-tense path, the scene goes straight from
    // Bernardo's "start anew" line to the closing directions.
    if (holds(allocated_315)) {
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, FSharpOption<string>.None, "I'll need to find time to say goodbye to Hamlet, of course.")),
        FSharpOption<string>.None, null);
      this.addDialogue(
        RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "And I to Marcellus. I owe him that much.")),
        FSharpOption<string>.None, null);
      }
    // Closing sequence in fixed order: music change, Horatio stands, turns to look at Bernardo,
    // bows, then speaks the parting line.
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.PlayMusic(new MusicStateId("M_Nothing")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_stand")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("bernardo")),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_bow")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("horatio", FSharpOption<string>.None, allocated_104, "Let us part for now, then. On Sunday, we'll depart.")),
      FSharpOption<string>.None, null);
    // These two assertions run on every invocation, whatever the branch or attendance.
    this.assertLogic(2440);
    this.assertLogic(2446);
    // Two separate attendance checks follow. For example, with the player attending and Othello
    // observing, the method calls incrementLogic(449) once and asserts 3628, 1005, 1014 and 1018
    // beyond the two unconditional ones. With Othello not observing, 1018 is skipped. With the
    // player absent, only 2440 and 2446 are asserted.
    if (this._scriptApi.IsPlayerAttending) {
      this.incrementLogic(449);
      this.assertLogic(3628);
      }
    // A second read of IsPlayerAttending, separate from the block above. Each block depends on its
    // own read of the property.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(1005);
      this.assertLogic(1014);
      // Nested inside the attendance check, so whether Othello is observing is only consulted when
      // the player is attending.
      if (this._scriptApi.IsCharacterObserving((new CharacterId("othello")))) {
        this.assertLogic(1018);
        }
      }
    }
  /// <summary>
  /// Builds the Marcellus and Bernardo scene as a fixed sequence with no condition fields. Its only
  /// branching is the attendance checks at the end.
  /// </summary>
  public void Invoke_FLAVOR_BernardoLeaving__SC_FLAVOR_BernardoLeaving__0() {
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_1964, "Wot's this about? Something wrong?")),
      FSharpOption<string>.None, null);
    // Bernardo's first line carries allocated_1900, and his later lines pair allocated_0 with None
    // or another option field.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_1900, "I have some news for you, old friend.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I'm... departing Elsinore. On Sunday.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, FSharpOption<string>.None, "Ah. War business? When'll you be back?")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_2034, "No. It's got nothing to do with that. This is a... personal endeavor.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I don't know when—or if—I'll return.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_48, allocated_89, "B-but—what about th'men here?")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_498, "That's why I wanted to speak with you. They need someone capable and seasoned to lead them.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "They need you, Marcellus. There's no man I trust more. And now the King will be relying on you, too.")),
      FSharpOption<string>.None, null);
    // The same two-second Default Delay pattern as in the first scene, placed before Marcellus's
    // head shake and reply.
    this.addStage(
      StageDirectionBlockType.Default,
      this._stageApi.Delay(2.000000f),
      FSharpOption<string>.None, null);
    this.addStage(
      StageDirectionBlockType.No,
      this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_shake_head")),
      FSharpOption<string>.None, null);
    // From this line on, Marcellus's second argument switches from allocated_48 to allocated_0, so
    // both speakers share that slot value to the end of the scene.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, allocated_22, "I... knew in my heart th'day would come when you'd leave eventually. Jus' never thought it'd be like this. So sudden.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I'm sorry, my friend. I truly am.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I cannot speak of my reasons. But trust that I do this now to cause as little pain to everyone here as possible. Including myself.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, FSharpOption<string>.None, "T-then... it must be the right thing. Yer a sharp man, Captain. I jus' wish you well. I hope yer safe.")),
      FSharpOption<string>.None, null);
    // Uses allocated_2035 in the third slot, and Marcellus's answer uses allocated_1969.
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_2035, "When I depart, I'd appreciate it if you didn't tell anyone where I went.")),
      FSharpOption<string>.None, null);
    this.addDialogue(
      RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, allocated_1969, "Aye. You have my word.")),
      FSharpOption<string>.None, null);
    // Unconditional closing assertions, the counterparts of 2440 and 2446 in the first scene but
    // with different numbers.
    this.assertLogic(2447);
    this.assertLogic(2448);
    // With the player attending, this calls incrementLogic(450) once and asserts 3629. Both
    // numbers are one higher than in the first scene's matching block.
    if (this._scriptApi.IsPlayerAttending) {
      this.incrementLogic(450);
      this.assertLogic(3629);
      }
    // Asserts 1005, as the first scene does, but then 1017 instead of 1014. There is no observer
    // check here, so an attending player yields exactly 2447, 2448, 3629, 1005 and 1017 plus the
    // increment of 450.
    if (this._scriptApi.IsPlayerAttending) {
      this.assertLogic(1005);
      this.assertLogic(1017);
      }
    }
}
