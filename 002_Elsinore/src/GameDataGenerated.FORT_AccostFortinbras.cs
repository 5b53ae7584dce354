/*
 * Builds one scene as an ordered run of stage directions and dialogue lines. Each _stageApi call
 * builds a direction that is passed to addStage, and each spoken line is wrapped in a
 * DialogueAction via RuntimeAction.NewDialogue and passed to addDialogue, so the order of the
 * calls is the order of the scene. A shared opening unmasks Fortinbras. Then holds(allocated_1965)
 * picks one of two endings: an ambush in which he escapes, or his capture followed by a dungeon
 * exchange with Claudius. After either ending, fixed numeric ids go to assertLogic and
 * incrementLogic, and some of those calls happen only when _scriptApi.IsPlayerAttending is true.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no arguments and returns nothing; its whole effect is the sequence of addStage,
    /// addDialogue, assertLogic and incrementLogic calls below. Every addStage and addDialogue call
    /// in this method passes FSharpOption&lt;string&gt;.None and null as its last two arguments, so
    /// the entries differ only in block type, direction or dialogue content.
    /// </summary>
    public void Invoke_FORT_AccostFortinbras__SC_FORT_AccostFortinbras__0()
    {
        // Opening setup: the music changes to M_Nothing, Ophelia moves to street_fortmeeting6, and
        // sightlines are set so that marcellus, guard and guard2 all face bernardo while bernardo
        // faces marcellus. All of this comes before the first camera focus and the first line.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Move(new CharacterId("ophelia"),new StageMarkerId("street_fortmeeting6")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("marcellus"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("guard"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("guard2"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("bernardo"),new CharacterId("marcellus")),
            FSharpOption<string>.None, null);
        // The block-type argument is chosen per call, not per kind of direction. This camera focus
        // uses Default, while the entries before it use No, and LookAt appears with both values
        // further down (Default at 247 and 304, No at 253). When adding a direction, copy the
        // block type of a neighbouring entry that should behave the same way, not just any entry
        // of the same kind.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.CameraFocusCharacter(new CharacterId("bernardo"),2.1f,1f),
            FSharpOption<string>.None,null);
        // Bernardo's first two lines both pass allocated_2 as the second DialogueAction argument
        // and None as the third. Both arguments are set line by line and not per speaker: his
        // later lines use allocated_0 or None in the second slot and various allocated_ values in
        // the third.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,FSharpOption<string>.None,"Knock on every door.")),FSharpOption<string>.None,null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,FSharpOption<string>.None,"If the occupants refuse, force entry.")),FSharpOption<string>.None,null);
        // Starts a cut. Every repositioning through 62 (four teleports plus Bernardo's MoveRun)
        // sits between this FadeTo(Black) and the FadeFrom(Black) at 86, so the regrouping happens
        // while the screen is black. Moving any of these calls after 86 would make the change
        // happen in view.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.FadeTo(FadeColor.Black,0.5f),
            FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("hood_fortinbras"),new StageMarkerId("street_fortmeeting1")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("marcellus"),new StageMarkerId("street_fortmeeting3")),
            FSharpOption<string>.None, null);
        // Bernardo is the only character in this group who goes through MoveRun to
        // street_fortmeeting4 instead of a Teleport. His new position comes from a movement call,
        // while the others jump straight to their markers.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.MoveRun(new CharacterId("bernardo"),new StageMarkerId("street_fortmeeting4")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("guard"),new StageMarkerId("street_fortmeeting2")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("guard2"),new StageMarkerId("street_fortmeeting5")),
            FSharpOption<string>.None, null);
        // Once everyone is placed, hood_fortinbras and marcellus face bernardo, while guard and
        // guard2 face hood_fortinbras. These LookAt calls must follow the teleports above, because
        // they aim at characters whose positions have just changed.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("hood_fortinbras"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("marcellus"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("guard"),new CharacterId("hood_fortinbras")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("guard2"),new CharacterId("hood_fortinbras")),
            FSharpOption<string>.None, null);
        // A Delay(4f) holds the black screen between the last sightline change and the fade-in at
        // 86. Shortening or removing it changes only how long the black lasts, not what is shown
        // once the picture returns.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(4f),
            FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.FadeFrom(FadeColor.Black,2f),
            FSharpOption<string>.None,null);
        // Refocuses on bernardo with the same first two arguments as at 36 (2.1f) but 0.5f instead
        // of 1f as the third. Only that last value differs between the two focus calls on him.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.CameraFocusCharacter(new CharacterId("bernardo"),2.1f,0.5f),
            FSharpOption<string>.None,null);
        // Marcellus's two lines both carry allocated_48 as the second argument. Only the first
        // line carries a third argument (allocated_25); the second passes None.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_48,allocated_25,"M'lord!")),FSharpOption<string>.None,null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_48,FSharpOption<string>.None,"We found somethin'!")),FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_fold_arms")),
            FSharpOption<string>.None, null);
        // MoveToCharTalk walks hood_fortinbras up to bernardo before Bernardo asks "Who are you?".
        // The Delay(4f) at 105 follows the question with no reply line in between, so the silence
        // itself is the answer.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharTalk(new CharacterId("hood_fortinbras"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_752,"Who are you?")),FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(4f),
            FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_nod")),
            FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,FSharpOption<string>.None,"Marcellus. Remove his hood.")),FSharpOption<string>.None,null);
        // Marcellus is sent at hood_fortinbras with MoveToCharStab after Bernardo orders the hood
        // removed. The fade to black and the Delay(5f) after it cover what follows, so nothing
        // after the approach is shown.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.MoveToCharStab(new CharacterId("marcellus"),new CharacterId("hood_fortinbras")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.FadeTo(FadeColor.Black,0.5f),
            FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Delay(5f),
            FSharpOption<string>.None,null);
        // Swaps the hooded figure for the unmasked one while the screen is black. hood_fortinbras
        // goes to RoomId("limbo"), and fortinbras is placed on street_fortmeeting1, the marker
        // hood_fortinbras was given at 46, so the revealed figure stands in the same spot.
        // Teleport accepts either a RoomId or a StageMarkerId target.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("hood_fortinbras"),new RoomId("limbo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.Teleport(new CharacterId("fortinbras"),new StageMarkerId("street_fortmeeting1")),
            FSharpOption<string>.None, null);
        // Fortinbras gets his own LookAt at bernardo because the earlier sightline at 66 was set
        // on hood_fortinbras, not on him. It comes before the fade-in at 138, so he is already
        // facing the right way when the picture returns.
        addStage(
            StageDirectionBlockType.No,
            _stageApi.LookAt(new CharacterId("fortinbras"),new CharacterId("bernardo")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.FadeFrom(FadeColor.Black,0.5f),
            FSharpOption<string>.None,null);
        // The music changes to M_Cold_Calculated only after the fade-in, while the opening used
        // M_Nothing. Both endings later set M_Nothing again (202 and 266), so neither branch
        // leaves this track playing.
        addStage(
            StageDirectionBlockType.Default,
            _stageApi.PlayMusic(new MusicStateId("M_Cold_Calculated")),
            FSharpOption<string>.None, null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_nod")),
            FSharpOption<string>.None, null);
        // From here through the end of the shared part, Bernardo's lines pass None as the second
        // argument instead of allocated_2. This again shows that the argument is chosen line by
        // line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",FSharpOption<string>.None,FSharpOption<string>.None,"As I thought. You are the singular Prince Fortinbras.")),FSharpOption<string>.None,null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"Yes.")),FSharpOption<string>.None,null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",FSharpOption<string>.None,FSharpOption<string>.None,"And you are here with the intent of usurping the King of Denmark.")),FSharpOption<string>.None,null);
        addStage(
            StageDirectionBlockType.No,
            _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_shrug")),
            FSharpOption<string>.None, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,allocated_85,"Indeed. I came to do what my father could not.")),FSharpOption<string>.None,null);
        // Picks the ending with holds(allocated_1965). When it holds, Fortinbras escapes in an
        // ambush and the branch ends with assertLogic(1046). Otherwise he is captured, and the
        // dungeon scene with Claudius runs, calling assertLogic with 3921 and 292 along the way.
        // Either way, control then reaches the IsPlayerAttending blocks at 367, which run after
        // both branches.
        if (holds(allocated_1965)) {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"...")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,allocated_1966,"You came ill-prepared and undermanned, I see.")),FSharpOption<string>.None,null);
            // The ambush plays out over black. The FadeTo comes first, the camera focus uses block
            // type No, and the dialogue and delays follow. The picture only returns at 198, after
            // fortinbras has been sent to limbo at 194.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.FadeTo(FadeColor.Black,0.5f),
                FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.CameraFocusCharacter(new CharacterId("bernardo"),2.1f,1f),
                FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_1967,"An ambush?")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,FSharpOption<string>.None,"What is this?")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Delay(2f),
                FSharpOption<string>.None,null);
            // kubilius speaks here, but no call in this method moves, teleports or points kubilius
            // at anyone. The speaker is given only as the string in the DialogueAction.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("kubilius",FSharpOption<string>.None,FSharpOption<string>.None,"We can't hold them off, Captain!")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Delay(2f),
                FSharpOption<string>.None,null);
            // Bernardo plays am_injured and then am_neutral back to back, with no Delay between
            // them. The guard's am_injured at 188 is not followed by any reset of the guard in
            // this method.
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_injured")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_neutral")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("guard"),new AnimParamId("am_injured")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_48,allocated_1968,"They're retreating—")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_48,FSharpOption<string>.None,"Augh!")),FSharpOption<string>.None,null);
            // Removes fortinbras with the same RoomId("limbo") used for hood_fortinbras at 126.
            // Because this happens before the FadeFrom at 198, he is absent when the screen
            // returns, which matches Bernardo's line that the Prince escaped.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("fortinbras"),new RoomId("limbo")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.FadeFrom(FadeColor.Black,0.5f),
                FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
                FSharpOption<string>.None, null);
            // This line still uses allocated_2 as Bernardo's second argument. Every later line in
            // this branch uses allocated_0, for both Bernardo and Marcellus.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_2,allocated_22,"They were deflected, but—the Prince escaped, no doubt to whatever rathole they maintain.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,FSharpOption<string>.None,"We failed.")),FSharpOption<string>.None,null);
            // Bernardo's am_stand uses block type Default, while the other Play calls in this
            // branch use No. Keep that value if this entry is reordered.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_stand")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,FSharpOption<string>.None,"We should report these events to the King.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_rub_brow")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,allocated_1969,"...We were short, m'lord. We knew it wos a risky move.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,FSharpOption<string>.None,"Aye. Had we not left men back in Elsinore, we might have prevailed today.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_fold_arms")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,FSharpOption<string>.None,"Had all been peaceful within the castle, then perhaps...")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Delay(2f),
                FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_neutral")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,allocated_752,"But there's no sense waxing philosophical about what might have been.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_nod")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,FSharpOption<string>.None,"Our failure here was absolute, and I must acknowledge it to everyone.")),FSharpOption<string>.None,null);
            // assertLogic(1046) is called only on the ambush branch and only after its final line.
            // The capture branch never makes this call.
            assertLogic(1046);
        } else {
            // Capture branch: Fortinbras concedes, Ophelia is named as the source of the tip, and
            // the scene then cuts to the dungeon for the exchange with Claudius.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"You killed my finest officers. Good men of large standing.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"I know not how you found us, but it would appear I have been summarily outmatched.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_neutral")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",FSharpOption<string>.None,allocated_108,"We received a tip from Lady Ophelia here. She knew you would be in town.")),FSharpOption<string>.None,null);
            // Fortinbras turns to ophelia with a Default-type LookAt before asking who she is, and
            // is turned back to bernardo at 253 with a No-type LookAt after her reply. The two
            // calls bracket her line.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("fortinbras"),new CharacterId("ophelia")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"I have heard tell of this Lady Ophelia before. Who is she?")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_13,FSharpOption<string>.None,"I'm the one you were <i>going</i> to have killed. Not anymore.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("fortinbras"),new CharacterId("bernardo")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_enough")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",FSharpOption<string>.None,FSharpOption<string>.None,"Men, take him to the dungeon. I shall work with the King on how best to proceed.")),FSharpOption<string>.None,null);
            // The whole dungeon setup happens over black. The fade goes out, the music changes to
            // M_Nothing, fortinbras, claudius, bernardo and ophelia are teleported to dun_
            // markers, and a Delay(2f) follows. The fade back in comes only at 312.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.FadeTo(FadeColor.Black,0.5f),
                FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.PlayMusic(new MusicStateId("M_Nothing")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("fortinbras"),new StageMarkerId("dun_incell3_2")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("claudius"),new StageMarkerId("dun_lookcell3")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("bernardo"),new StageMarkerId("dun_lookcell2")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Teleport(new CharacterId("ophelia"),new StageMarkerId("dun_lookcell1")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.Delay(2f),
                FSharpOption<string>.None,null);
            // assertLogic(3921) and assertLogic(292) sit among the stage calls of the blacked-out
            // dungeon setup, before the FadeFrom at 312, and run only on the capture branch. Their
            // position relative to the neighbouring addStage calls is exactly as written here.
            assertLogic(3921);
            // The camera focus on claudius uses 1.3f as its second argument, while the focus calls
            // on bernardo use 2.1f.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.CameraFocusCharacter(new CharacterId("claudius"),1.3f,1f),
                FSharpOption<string>.None,null);
            assertLogic(292);
            // Fortinbras plays am_fold_arms and then am_sit_ground with nothing between them. The
            // sitting pose is the later of the two in call order.
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_fold_arms")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_sit_ground")),
                FSharpOption<string>.None, null);
            // Ophelia and bernardo are both turned toward claudius before the fade-in, so the
            // first shot after the black shows them facing him.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("ophelia"),new CharacterId("claudius")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("bernardo"),new CharacterId("claudius")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.FadeFrom(FadeColor.Black,2f),
                FSharpOption<string>.None,null);
            // Only Claudius's first two lines pass allocated_1 as the second argument. His later
            // lines pass None there and vary only the third argument.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_1,allocated_498,"Well! What have the dogs sniffed out now?")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",allocated_1,FSharpOption<string>.None,"A hare in our trap! And a fat one, at that.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_big_laugh")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_271,"Young Prince Fortinbras. Welcome to Elsinore.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("fortinbras"),new AnimParamId("am_shake_head")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,allocated_482,"Had I but one more day, our positions would have been exchanged here, Denmark.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_113,"Yes, well, you didn't, and they aren't.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"What shall I do with you now? Perhaps write to your uncle and ransom you back in chains?")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"That old man Norway, impotent and bedridden. He doesn't know about this deceit of yours, does he?")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_think")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_391,"Yes. I will use you to re-fill Denmark's coffers, and secure a true peace between us.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"But not just yet, I think.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("fortinbras",FSharpOption<string>.None,FSharpOption<string>.None,"...")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_262,"First, I think I'll let you enjoy the darkness and the silence a little while.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"Perhaps Bernardo can give you a turn on the rack. Or a little carving to remember us by.")),FSharpOption<string>.None,null);
            // Bernardo's shrug comes just before his parenthetical objection, and Claudius's
            // am_neutral at 345 comes before his answer. Each gesture is placed ahead of the line
            // it goes with.
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_shrug")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",allocated_0,allocated_22,"(My lord, is that wise?)")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("claudius"),new AnimParamId("am_neutral")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_344,"Mmm, perhaps not. But neither was this coup of the Prince's. I'm only having a little fun.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"Regardless, the day is won. This battle goes to Denmark.")),FSharpOption<string>.None,null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,FSharpOption<string>.None,"Sweet dreams, my dear Prince.")),FSharpOption<string>.None,null);
            // Claudius and Bernardo are turned toward each other before Claudius's closing line
            // about the announcement. This pair of LookAt calls uses Default and then No.
            addStage(
                StageDirectionBlockType.Default,
                _stageApi.LookAt(new CharacterId("claudius"),new CharacterId("bernardo")),
                FSharpOption<string>.None, null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.LookAt(new CharacterId("bernardo"),new CharacterId("claudius")),
                FSharpOption<string>.None, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius",FSharpOption<string>.None,allocated_122,"We must uncover a way to communicate this checkmate to all in Elsinore.")),FSharpOption<string>.None,null);
            addStage(
                StageDirectionBlockType.No,
                _stageApi.Play(new CharacterId("bernardo"),new AnimParamId("am_bow")),
                FSharpOption<string>.None, null);
            // The capture branch ends on Bernardo's reply without any further assertLogic call.
            // Its only logic calls are the two at 290 and 295.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo",FSharpOption<string>.None,allocated_112,"At once, Your Highness. As soon as we're prepared to make an announcement, let us do so.")),FSharpOption<string>.None,null);
        }
        // Runs after either ending. When _scriptApi.IsPlayerAttending is true, it asserts 1458 and
        // 57.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1458);
            assertLogic(57);
        }
        // assertLogic(2636) and assertLogic(2637) are the only logic calls after the branch that
        // do not depend on IsPlayerAttending. They happen whichever ending ran.
        assertLogic(2636);
        assertLogic(2637);
        // A second IsPlayerAttending block. incrementLogic(497) is the only increment in this
        // method, and it happens only when the player is attending. Each of the three blocks reads
        // the property again on its own.
        if (_scriptApi.IsPlayerAttending) {
            incrementLogic(497);
            assertLogic(3676);
        }
        // A third IsPlayerAttending block, asserting 1005, 1007 and 1017. These calls come last in
        // the method, after every other logic call.
        if (_scriptApi.IsPlayerAttending) {
            assertLogic(1005);
            assertLogic(1007);
            assertLogic(1017);
        }
    }
}
