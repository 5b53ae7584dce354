/*
 * Two scene routines build a scripted confrontation in the "bedroom_gertrude" room by making one
 * base call per beat. Stage directions built by _stageApi go to addStage, spoken lines wrapped by
 * RuntimeAction.NewDialogue go to addDialogue, and numeric logic ids go to assertLogic or
 * incrementLogic. Control runs straight down each method, except where base.holds on the shared
 * allocated_1545 field gates the ghost's beats and _scriptApi.IsPlayerAttending gates some logic
 * calls. Both methods end with the same attending-only logic tail. The FSharpOption<string> fields
 * here, with other allocated_* fields of the class, fill the two optional slots of each
 * DialogueAction.
 */
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Optional strings passed as the second or third argument of a DialogueAction. Each one
    /// appears in only one or two dialogue calls below: allocated_414 and allocated_530 once each
    /// in the second method, allocated_1542 and allocated_1544 in the first method, and the rest in
    /// the second method. Changing one changes only those lines.
    /// </summary>
    private FSharpOption<string> allocated_414;
    private FSharpOption<string> allocated_530;
    private FSharpOption<string> allocated_1542;
    private FSharpOption<string> allocated_1544;
    private FSharpOption<string> allocated_1546;
    private FSharpOption<string> allocated_1547;
    private FSharpOption<string> allocated_1548;
    private FSharpOption<string> allocated_1549;
    private FSharpOption<string> allocated_1550;
    /// <summary>
    /// Queues the argument scene. Hamlet accuses Gertrude, she denies it, and the scene ends on his
    /// threat. The ghost beats run only when holds(allocated_1545) is true, and three separate
    /// IsPlayerAttending checks add logic calls. No value is returned; the whole effect is the
    /// sequence of base calls.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrudeMinusPolonius__SC_SPINE_HamletAndGertrudeMinusPolonius__2()
    {
        // Every addStage and addDialogue call here passes FSharpOption<string>.None and null as
        // its last two arguments. Only the block type, the built direction or dialogue, and the
        // call order differ from beat to beat.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gert_opheliahide")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_fast")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), FSharpOption<string>.None, null);
        // Focuses the camera on the room marker with arguments 1f and 0.2f. The same call with the
        // same values opens the second method.
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new RoomId("bedroom_gertrude"), 1f, 0.2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
        // DialogueAction takes the speaker id, two optional strings and the displayed text. Here
        // both optional slots are filled with shared allocated_* fields; other lines pass None in
        // one or both slots.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_28, this.allocated_1539, "Hamlet. You have been truly terrible to your uncle today.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, this.allocated_1540, "And <i>you</i> have been truly terrible to my <i>father.</i>")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, this.allocated_447, "What on earth?")), FSharpOption<string>.None, null);
        if (base.holds(this.allocated_1545))
        {
            base.addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gert_center1")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
            // The ghost's lines wrap the text in doubled <i> tags. The strings are passed through
            // exactly as written, tags included.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, this.allocated_391, "<i><i>This is her final chance to prove her loyalty and renounce her sin.</i></i>")), FSharpOption<string>.None, null);
        }
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_28, FSharpOption<string>.None, "I think you know why I'm here, don't you? Why the play had to show that awful scene?")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, FSharpOption<string>.None, "I don't understand.")), FSharpOption<string>.None, null);
        if (base.holds(this.allocated_1545))
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ghost"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, this.allocated_195, "<i><i>Patience, Hamlet.</i></i>")), FSharpOption<string>.None, null);
        }
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, this.allocated_1541, "This ghost whispers patience in my ear. Father, how can you ask for patience?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", FSharpOption<string>.None, FSharpOption<string>.None, "You are seeing... spirits?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("hamlet"), new StageMarkerId("gert_center1")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_28, FSharpOption<string>.None, "My father's ghost stands right there! Can you not see him? He comes to pass judgement! Do you not understand Claudius's sin?")), FSharpOption<string>.None, null);
        // Asserts logic id 3526 only when the player is attending. The call sits between Hamlet's
        // ghost line and his next stage direction, so moving it changes where it falls in the
        // sequence.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(3526);
        }
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_point")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, FSharpOption<string>.None, "Are you trying to say you <i>don't</i> know what he's done? After you married him?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_1542, "I have no idea what you're talking about. My love, please, why are you shouting at me?")), FSharpOption<string>.None, null);
        // Switches music to "M_Nothing". The direction is then followed by 3f of delay, Hamlet's
        // silent "..." line and another 3f of delay, giving about 6 seconds of queued delay around
        // the pause.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, this.allocated_1543, "This is just another trap to try and convince me I'm insane.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_416, "No, Hamlet, it's not! Please, you must be mad—")), FSharpOption<string>.None, null);
        // Switches music to "M_Murder" just before Hamlet's final threat. The second method later
        // resets it to "M_Nothing" after the stab.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Murder")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_28, this.allocated_1544, "You vile woman. You won't escape punishment.")), FSharpOption<string>.None, null);
        // Logic id 3218 is asserted on every run of this method, with no condition. The
        // attending-only calls come after it.
        base.assertLogic(3218);
        // When attending, logic id 649 is incremented rather than asserted. As a result, each
        // attended run of either method raises it by one, and attending both runs raises it by
        // two.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(649);
            base.assertLogic(3828);
        }
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1009);
            base.assertLogic(1013);
        }
    }
    /// <summary>
    /// Queues the killing scene. Hamlet draws a dagger and stabs Gertrude, then falls and dies
    /// himself. Gertrude mourns and takes her own life. Only the ghost fade-out versus Gertrude's
    /// "Oh, my God." line depends on holds(allocated_1545); everything else runs the same way each
    /// time.
    /// </summary>
    public void Invoke_Spine_HamletAndGertrudeMinusPolonius__SC_SPINE_HamletAndGertrudeMinusPolonius__3()
    {
        base.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gert_opheliahide")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new RoomId("bedroom_gertrude"), 1f, 0.2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_dagger_draw")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_107, this.allocated_1546, "You murderous, traitorous woman. You owe my father's honor your life.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_1547, "Please, Hamlet, don't do this!")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_dagger_draw")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "I love you with all my heart. Please don't let it come to this.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, this.allocated_414, "I should have <i>killed you</i> the moment I suspected you helped that <i>snake</i> Claudius with his foul deeds!")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_107, FSharpOption<string>.None, "Were it up to me, you'd die a death a thousand times more painful than what you're about to suffer!")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_107, FSharpOption<string>.None, "Now, good riddance to a traitorous woman.")), FSharpOption<string>.None, null);
        // Moves Hamlet to Gertrude for the stab. It is followed by a 3f delay, a forced idle on
        // her, the bloody stab animation and a 5f delay, so about 8 seconds of queued delay
        // separate the approach from Hamlet being shoved to the ground.
        base.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_stab_blood")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shoved_ground")), FSharpOption<string>.None, null);
        // Resets the music to "M_Nothing" right after Hamlet is shoved down. This replaces
        // whatever music state was active before.
        base.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_126, this.allocated_1548, "Wh—at—")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death_ground")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "I—")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_fall_to_knees")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_477, "My little baby boy...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "N-No, please, no...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_477, "This can't be happening.")), FSharpOption<string>.None, null);
        base.assertLogic(973);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")), FSharpOption<string>.None, null);
        base.assertLogic(306);
        base.assertLogic(334);
        base.assertLogic(3905);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, this.allocated_530, "Why did it have to come to this? Why?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        if (base.holds(this.allocated_1545))
        {
            base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", FSharpOption<string>.None, FSharpOption<string>.None, "Oh, my God.")), FSharpOption<string>.None, null);
        }
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "There's no longer any reason for me to be here.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "My son is dead, and I... ")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, this.allocated_1549, "Nothing on this earth matters anymore. All good and beloved things are dust.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_dagger_draw")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.FadeTo(FadeColor.Black, 3f), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_0, FSharpOption<string>.None, "Come, blade. Find your noble resting place.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, this.allocated_1550, "Holy Father, grant me a Heaven set before this evil summer began.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_force_idle")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_15, FSharpOption<string>.None, "One where the people I loved are still alive.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), FSharpOption<string>.None, null);
        // Gertrude's death animation is followed by a 2f delay, and only then does the logic and
        // PostCharacterDeath for "gertrude" begin.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_death_side")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), FSharpOption<string>.None, null);
        base.assertLogic(967);
        base.addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("gertrude")), FSharpOption<string>.None, null);
        base.assertLogic(333);
        base.assertLogic(411);
        base.assertLogic(3904);
        // Returns Gertrude to am_neutral after her death has been posted. It is queued after
        // asserts 333, 411 and 3904 and before 3215 and 3219.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        // Logic ids 3215 and 3219 are asserted on every run of this method. They come before the
        // attending-only tail.
        base.assertLogic(3215);
        base.assertLogic(3219);
        // The attending-only tail is identical to the end of the first method: increment 649 and
        // assert 3828, then in a separate check assert 1009 and 1013.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(649);
            base.assertLogic(3828);
        }
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1009);
            base.assertLogic(1013);
        }
    }
}
