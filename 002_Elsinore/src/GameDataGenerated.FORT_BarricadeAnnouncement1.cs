/*
 * Builds a scripted sequence: claudius orders everyone to stay in the tower, ophelia talks with
 * horatio and laertes by the fire, and one of three endings follows. Stage directions come from
 * _stageApi and go to base.addStage, spoken lines go to base.addDialogue as DialogueAction values,
 * and the order of the calls is the order of the sequence. base.holds on allocated_ fields picks
 * the branches, while IsCharacterObserving decides whether characters such as laertes or brit get
 * their steps, with base.addNop issued otherwise. Each ending calls EndingGameOver for
 * END_Survival, then logic ids are asserted or incremented, partly by IsPlayerAttending and by who
 * observes.
 */
using System.Linq;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

using UnityEngine;

using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Runs straight through with no loops and no return statements, so each call below is issued
    /// at most once per invocation and in source order. Moving a call therefore moves its step in
    /// the sequence the base class receives. Every addStage, addDialogue and addNop call ends with
    /// the same two arguments, FSharpOption&lt;string&gt;.None and null, and new steps in this
    /// method keep that shape. The method returns nothing; its effects come only through the base,
    /// _stageApi and _scriptApi calls it makes.
    /// </summary>
    public void Invoke_FORT_BarricadeAnnouncement1__SC_FORT_BarricadeAnnouncement1__1()
    {
        // These three opening calls come before any condition is tested, so every path through the
        // method starts from them. ophelia is pointed at claudius with LookAtWithBody, and
        // marcellus is placed on the InFrontOfKing marker and then faced toward ophelia. After
        // this, marcellus is addressed only by his bow and line at the end of claudius's speech
        // and by the limbo Teleport inside the curtain-call branch.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("claudius")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("marcellus"), new StageMarkerId("InFrontOfKing")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("marcellus"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
        // holds(allocated_1293) is tested again before the curtain-call branch near the end, so
        // this white FadeFrom of 3 and Delay of 1 open the sequence under the same test that later
        // picks that branch. This if has no else and no addNop, unlike the observing tests further
        // down. When it fails, the opening placements lead straight into the music call with
        // nothing issued in place of the fade.
        if (base.holds(allocated_1293))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.FadeFrom(FadeColor.White, 3f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
        }
        // This is the first music call. No other PlayMusic is issued before the three-way branch
        // near the end, so M_Pakke_Part_1 is the last music call made before any ending starts.
        // The third ending issues no PlayMusic of its own, so on that path this call stays the
        // most recent one.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Pakke_Part_1")), FSharpOption<string>.None, null);
        // DialogueAction takes the speaker as a plain string, unlike the CharacterId values passed
        // to _stageApi, then two FSharpOption<string> arguments, then the text; here the first
        // option is None and the second is allocated_102. The allocated_ fields fill the same
        // argument positions as FSharpOption<string>.None and are only read here, never assigned,
        // so their values come from outside this method.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, allocated_102, "No need to be alarmed, everyone.")), FSharpOption<string>.None, null);
        // Gestures issued through Play are mostly tagged StageDirectionBlockType.No, while Delay
        // and Teleport calls always use Default. The tag is passed separately on each call and
        // nothing in the method derives it, so a step that is added or moved needs its tag chosen
        // explicitly rather than taken from its neighbours.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, FSharpOption<string>.None, "E-everything's quite under control.")), FSharpOption<string>.None, null);
        // Thoughts written in parentheses go through the same addDialogue call shape as spoken
        // lines, with ophelia as speaker and allocated_0 and allocated_148 as options. Nothing in
        // the call sets them apart except the text itself.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "(He doesn't look confident.)")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        // This line carries allocated_391 as the second option. The five claudius lines that
        // follow it, before ophelia next speaks, all pass allocated_0 and None. Within one
        // speaker's run, the second option is set on only some of the lines.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, allocated_391, "I've ordered you all here for your own protection.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, FSharpOption<string>.None, "Right now, all remaining men, including Bernardo, are fortifying our outer walls against Norway's attacks.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, FSharpOption<string>.None, "As we have Prince Fortinbras now, they've agreed to a temporary truce. But in all likelihood, it shall not last.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, FSharpOption<string>.None, "I've sent word to the nobility to commit themselves to me and send reinforcements posthaste.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, FSharpOption<string>.None, "No matter what, this central tower is strong. It has withstood many an invasion throughout its history.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_0, FSharpOption<string>.None, "Indeed, it is the only section that remained when Elsinore was last reduced to rubble.")), FSharpOption<string>.None, null);
        // This is ophelia's only spoken line during claudius's speech. It passes allocated_48 and
        // allocated_49, rather than the allocated_0 used by most lines around it. Claudius's reply
        // then switches the first option back to None.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_49, "You mean we're all meant to sequester here?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, allocated_22, "For the time being, yes. Everyone must remain here.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, FSharpOption<string>.None, "Make yourselves comfortable. If need be, the kitchen is stocked and the fire is stoked.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, FSharpOption<string>.None, "There is an adjacent chamber with servants' quarters as well. It is meager, but sufficient.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_enough")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, allocated_1972, "We shan't be here longer than a day if our allies respond as they ought.")), FSharpOption<string>.None, null);
        // claudius leaves with Move toward the grounds room, and the Delay of 3 after it separates
        // his exit from marcellus's bow. This Move does not place him for the later sections: he
        // is sent to limbo by Teleport before the fireside talk, and the curtain-call branch
        // teleports him again to gh_rugdownright2.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("claudius"), new RoomId("grounds")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_bow")), FSharpOption<string>.None, null);
        // marcellus's line closes the announcement, and the black FadeTo that follows comes
        // straight after it. His bow is tagged No and immediately precedes the line, matching the
        // gesture-then-line order used for claudius.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", FSharpOption<string>.None, allocated_1973, "Nothin' to fear, folks! I'll be keepin yeh all safe in the meantime.")), FSharpOption<string>.None, null);
        // The black FadeTo of 0.5 here and the black FadeFrom of 2 after the repositioning enclose
        // the block of Teleport and Play calls between them. Placements added outside this pair
        // land before the fade-out or after the fade-in in the sequence.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 0.5f), FSharpOption<string>.None, null);
        // Each character-dependent step in this block has the same shape: if IsCharacterObserving
        // reports the character, one addStage call is made, otherwise one addNop, so each test
        // issues exactly one call either way. The block holds nine tests. With only hamlet and
        // irma observing, they yield hamlet's sitting pose, irma's sleep pose, hamlet's Teleport
        // to limbo and six addNop calls.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        {
            // gertrude's Teleport to GertrudePart2 and her am_sit_ground pose are guarded by two
            // separate but identical tests, with hamlet's test between them. As a result, the
            // placement is issued before the pose whenever she is observing.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("GertrudePart2")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // hamlet receives am_sit_ground here and, later in this same block, a Teleport to limbo.
        // Both calls sit under the same hamlet test, so an observing hamlet gets both calls, in
        // that order.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_sit_ground")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_sit_ground")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // Sleep poses go to irma and rosencrantz, while quince and guildenstern are instead sent
        // to limbo. Each is decided only by that character's own observing test.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_sleep")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("quince")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_sleep")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("guildenstern"), new RoomId("limbo")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("quince")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), new RoomId("limbo")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // From here the fireside setup is unconditional. claudius goes to limbo, ophelia to
        // gh_lookintoflames and horatio to HoratioPart2. None of these three characters is tested
        // with IsCharacterObserving anywhere in the method, so their calls are always issued.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("claudius"), new RoomId("limbo")), FSharpOption<string>.None, null);
        // ophelia is placed before her sitting pose is issued, and horatio is placed before he is
        // turned toward her. Each character's position call therefore precedes the pose or look
        // that depends on it.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_lookintoflames")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("HoratioPart2")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_sit_ground")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
        // Only laertes is tested here because ophelia, the target, is never tested. When laertes
        // is absent, addNop takes the place of his look.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // This black FadeFrom of 2 pairs with the FadeTo of 0.5 issued before the repositioning.
        // The camera focus on ophelia follows it, with 1.3 and 0.2 passed through unchanged to
        // CameraFocusCharacter.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Black, 2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("ophelia"), 1.3f, 0.2f), FSharpOption<string>.None, null);
        // Silences such as '...' are full addDialogue calls with a speaker and two None options,
        // so they take a step in the sequence like any other line.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        // allocated_22 is used as the second option by several speakers in this method, including
        // claudius, ophelia, laertes, hamlet, bernardo and gertrude, so it is not tied to one
        // speaker.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_22, "How long do you think this will go on, Horatio?")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_313, "Hrm.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "Hard to say.")), FSharpOption<string>.None, null);
        // laertes's pose, line, pose, line come as four separate tests of the same condition
        // rather than one block, so each test yields either its own call or one addNop. With
        // laertes absent, horatio's 'Hard to say.' is followed by four addNop calls and then the
        // Delay of 2.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_22, "Now the <i>true</i> war begins.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "This will not be easily finished.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // This Delay of 2 is issued whether or not laertes is observing. His absence removes his
        // lines and poses but keeps the pause, and horatio's shrug follows the pause either way.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        // horatio's speech runs unconditionally from here to 'Everyone loses in a wasting war.'
        // Every horatio line in this run passes allocated_0 as the first option, with a second
        // option only on some lines.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_136, "I'll be the first to say it, Ophelia. I am afraid.")), FSharpOption<string>.None, null);
        // This look is tagged No and sits between horatio's first line and ophelia's answer. It
        // turns ophelia toward horatio before she speaks.
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("horatio")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Of what?")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "Not of death. I have seen battle many a time.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "But of... the war.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "Some wars are over swiftly. The fight is won, one side destroys another, and all rebuild.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, allocated_429, "But some wars... are wasting wars.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "When men whittle each other to the bone, refusing to acknowledge a victor, yet failing to force the other to defeat...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "It's hell on a country. Everyone loses in a wasting war.")), FSharpOption<string>.None, null);
        // Delay 1, ophelia's Move to gh_lookintoflames and another Delay 1 separate horatio's
        // speech from ophelia's question. The Move targets the marker she was teleported to during
        // the fade.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_lookintoflames")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
        // The am_think pose comes right before the question it accompanies, following the same
        // pose-then-line order used elsewhere.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1232, "But we have Prince Fortinbras in jail. We could win, couldn't we? If the reinforcements arrive?")), FSharpOption<string>.None, null);
        // Eight separate laertes tests follow, covering a look, gestures and four lines. When he
        // is absent, ophelia's question is followed by eight addNop calls and then her own Move.
        // Her reply does not depend on him.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            // ophelia turns to laertes only when he is observing. Only his test guards the call,
            // since ophelia is never tested.
            base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_710, "Those, too, will be meager.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // Each of laertes's three consecutive lines repeats the same observing test instead of
        // sharing one if. Each absent line therefore becomes its own addNop, and the number of
        // calls stays fixed at one per test.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Claudius was dismissive of the nobility. They will be hesitant to lend him their men. Some may have outright allied with Fortinbras.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And even with the Prince in jail, they will not yield to Claudius.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Many are quietly praying for a coup, and a new election to the throne...")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // ophelia's silence, neutral pose and two lines after this Move are unconditional. They
        // follow laertes's part whether it was issued or replaced by addNop calls.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_lookintoflames")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
        // This line takes allocated_0 and allocated_22 and the next takes allocated_0 and None.
        // That is the same arrangement as other runs, where the second option appears on only one
        // line.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "But we're still alive.")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Isn't that what matters? We survived. We lived on.")), FSharpOption<string>.None, null);
        // laertes's nod and 'Aye.' are guarded separately. Without him, ophelia's 'We lived on.'
        // line is followed by two addNop calls and then horatio's shrug.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, allocated_503, "Aye.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // horatio's shrug and line are always issued. With laertes absent they follow ophelia's
        // lines directly, after the two addNop calls above.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_1974, "It's certainly a perk.")), FSharpOption<string>.None, null);
        // The shrug and line for laertes come as two tests. Without him, two addNop calls lead
        // into ophelia's am_stand pose.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "And when the war is over, <i>something</i> will remain, one way or another.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // ophelia stands, a Delay of 1 follows, and only then does she speak. This stand is tagged
        // No, unlike the Delay that comes after it.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_415, "We'll build a new Denmark. We'll raise new walls. We'll patch the holes.")), FSharpOption<string>.None, null);
        // horatio's '...' here passes allocated_0, while his next three lines pass allocated_1.
        // The first option changes within his run of lines.
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("horatio")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_hands_on_hips")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_770, "Well, then. I daresay you are far too chipper at the moment.")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "Where is the wine? Surely there's some in the kitchen, right?")), FSharpOption<string>.None, null);
        // laertes's head shake sits between horatio's two lines. Without laertes, an addNop takes
        // its place there, and horatio's lines still come in the same order.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "If we're all going right into the mouth of Hell, might as well be drunk when we arrive.")), FSharpOption<string>.None, null);
        // laertes's nod and 'Hear, hear.' are separate tests. Without him, horatio's last line is
        // followed by two addNop calls and then horatio's Move.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_1, FSharpOption<string>.None, "Hear, hear.")), FSharpOption<string>.None, null);
        }
        else
        {
            base.addNop(FSharpOption<string>.None, null);
        }
        // horatio moves to kitch_default2, and a Delay of 2 follows before ophelia turns to him
        // with LookAtWithBody. Her last line then closes the fireside part before the branch.
        base.addStage(StageDirectionBlockType.No, this._stageApi.Move(new CharacterId("horatio"), new StageMarkerId("kitch_default2")), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), FSharpOption<string>.None, null);
        base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("horatio")), FSharpOption<string>.None, null);
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Don't wander too far.")), FSharpOption<string>.None, null);
        // Final three-way split. If holds(allocated_1293) passes, the curtain-call sequence runs;
        // otherwise, if holds(allocated_484) passes, a short collapse sequence runs; otherwise, a
        // third short sequence runs. The tests run in that order, so when both fields hold only
        // the first branch runs. All three branches assert 1047 and 3978 and call EndingGameOver
        // for END_Survival. The first passes 'Continue?' and the other two pass 'Carried back
        // again.'
        if (base.holds(allocated_1293))
        {
            // The branch opens by stopping music with M_Nothing, playing Fates_Scene_Fade and
            // fading to white over 1.5. Every step that follows in the setup is issued during that
            // fade.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.White, 1.5f), FSharpOption<string>.None, null);
            // The camera focus set on ophelia at the fireside is cleared before the environment
            // switch. The new CameraFocusMarker on gh_cccamera is set only after ophelia is moved
            // to gh_onstage.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.CameraFocusClear(), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), FSharpOption<string>.None, null);
            // great_hall_stage is enabled before any stage Teleport. The placements that follow
            // use gh_ markers or limbo for the stage setting.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusMarker(new StageMarkerId("gh_cccamera"), 1.15f, 0.25f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // The ghost is placed on gh_onstage_3f without any test. Both sub-branches later issue
            // am_gh_fade_in_slow for it, so it gets the same placement and fade-in whichever way
            // allocated_1285 goes.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ghost"), new StageMarkerId("gh_onstage_3f")), FSharpOption<string>.None, null);
            // Ten observing tests place characters on their markers or send them to limbo. Each
            // absent character becomes one addNop. claudius and horatio are placed without a test,
            // and othello, grace and marcellus are sent to limbo without one.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("gh_rugupright2")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // claudius is placed without a test because he is never checked with
            // IsCharacterObserving. His steps in this branch are always issued.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("claudius"), new StageMarkerId("gh_rugdownright2")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("gertrude"), new StageMarkerId("gh_rugdownright")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("polonius"), new StageMarkerId("gh_rugupright")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("brit"), new StageMarkerId("gh_rugdownright1")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("gh_rugupright1")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("horatio"), new StageMarkerId("gh_rugupright3")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("irma"), new StageMarkerId("gh_rugupright4")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("rosencrantz"), new StageMarkerId("gh_bernardotable")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("guildenstern"), new StageMarkerId("gh_laertestable")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("laertes"), new StageMarkerId("gh_quincetable")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // othello and grace appear only in these two limbo Teleports. They are not tested, so
            // these calls are issued every time this branch runs.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("othello"), new RoomId("limbo")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("grace"), new RoomId("limbo")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("quince")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("marcellus"), new RoomId("limbo")), FSharpOption<string>.None, null);
            // ReappearCharacters comes after every placement in this setup. New stage placements
            // belong above it to precede it in the sequence.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, null);
            // Timing on this path: Delay 0.1 and Delay 4 here, plus the Delay 3 after the optional
            // 'Where... am I?' line, give 7.1 of delay before the white FadeFrom of 3. If
            // allocated_1285 does not hold, the same delays run with no line between them.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(0.1f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(4f), FSharpOption<string>.None, null);
            // First of two holds(allocated_1285) tests. It has no else, so when the test fails,
            // nothing is issued in place of the line. The second test further down selects the
            // longer or shorter introduction.
            if (base.holds(allocated_1285))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1276, "Where... am I?")), FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3f), FSharpOption<string>.None, null);
            // The white FadeFrom of 3 is Default-tagged and the pain FadeTo of 5 right after it is
            // tagged No. Both come before any looks at ophelia.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.White, 3f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.FadeTo(FadeColor.Pain, 5f), FSharpOption<string>.None, null);
            // guildenstern, rosencrantz and laertes each turn to ophelia only if observing. Only
            // the last of these calls is tagged Default.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // Second holds(allocated_1285) test. When it passes, a full introduction by
            // rosencrantz, guildenstern, brit and the ghost runs and ends with assertLogic(1400);
            // otherwise a short greeting runs. Both this test and the one above read the same
            // field, which is how the 'Where... am I?' line and this longer introduction go
            // together.
            if (base.holds(allocated_1285))
            {
                // ophelia's startled pose and line are always issued on this path, before any twin
                // is tested.
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_startled")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_1277, "What just happened?")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // This music change sits between guarded rosencrantz calls but is not guarded
                // itself. It is issued even when neither twin is observing.
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1278, "Ophelia!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // guildenstern's theatrical pose and 'You've arrived!' come as two tests. Without
                // him, two addNop calls replace them.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_271, "You've arrived!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // ophelia looks at rosencrantz only when he is observing, since only his test
                // guards this call.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("rosencrantz")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
                // ophelia's question is always issued. With neither twin observing, it follows her
                // 'What just happened?' after the music call and five addNop calls.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_27, "What's... everyone... doing here?")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_381, "Um, you mean you don't know? The show's nearly over!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // rosencrantz and guildenstern alternate lines here, each behind its own test.
                // Whichever twin is absent drops out, and the other's lines keep their order.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, FSharpOption<string>.None, "We're here for the final act, of sorts.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, FSharpOption<string>.None, "We all came here to see what you'd do next.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, FSharpOption<string>.None, "After you've left this world, that is.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, allocated_216, "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // ophelia's neutral pose is unconditional and sits between twin steps. It is
                // issued even if both twins are absent.
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_224, "Not that we have the final say in anything.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, FSharpOption<string>.None, "Indeed. It's all up to <i>you</i>, love.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, FSharpOption<string>.None, "Consider this a <b>temporary space to explore what has been and might be.</b>")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // ophelia's run of four lines is always issued. The music change to
                // M_Fates_Sing_Sad_2_Resume falls between her first and second lines.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_109, "...So this is...")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...This is some kind of... curtain call?")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "And if I leave here... then... all of this... will be over?")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_148, "Time will move forward—and this will—be my fate?")), FSharpOption<string>.None, null);
                // rosencrantz's nod and reply are separate tests. Without him, ophelia's fate
                // question is followed by two addNop calls and then brit's block.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, allocated_391, "Yes, that <i>would</i> seem to make good sense.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // brit's steps come as six tests in a row, followed by an unconditional music
                // change and ophelia's neutral pose, then one more brit line. Without brit, these
                // seven tests give seven addNop calls.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("brit")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, allocated_85, "...Or, Option B, you could just stop thinking about it so hard.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_2, FSharpOption<string>.None, "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                // This brit line is issued after the music change. It is guarded on its own and
                // not grouped with the six brit tests above.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_1, FSharpOption<string>.None, "We're all here to see you off. Even the dead are here. Isn't that enough?")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // ophelia's horrified pose and 'The dead?' are unconditional. The ghost's fade-in
                // follows them.
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_105, "The dead?")), FSharpOption<string>.None, null);
                // The ghost's am_gh_fade_in_slow comes here on this path and in the else path
                // below, so the ghost placed during setup gets the fade-in on both paths.
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                // The ghost's lines use allocated_202 as the second option, and the ghost's first
                // closing line uses it again later. The ghost's lines are never guarded by an
                // observing test.
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, allocated_202, "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("ghost")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_439, "I see.")), FSharpOption<string>.None, null);
                // After the ghost speaks, the music returns to M_Fates_Sing_Sad_2_Resume and
                // ophelia moves to gh_onstage, where she was already teleported. Her resolve lines
                // follow.
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "Then I won't waste this chance, everyone.")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_bow")), FSharpOption<string>.None, null);
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "I'm going to make the best decision I can.")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // guildenstern's applause and 'Hooraaaay!' are two tests. His later am_neutral
                // pose is also guarded, so none of his steps here are issued without him.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1279, "Hooraaaay!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // The music change to M_Fates_Sing_Sad_4_Resume is unconditional and comes before
                // rosencrantz's guarded line.
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_1280, "Marvelous. Let's get to it.")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // Only the allocated_1285 path asserts 1400. The shorter greeting path asserts
                // nothing, so 1400 is asserted only after the longer introduction's calls have
                // been issued.
                base.assertLogic(1400);
            }
            else
            {
                // When allocated_1285 does not hold, ophelia has no lines in this part. There are
                // eight observing tests; the music change and the ghost's fade-in are
                // unconditional. With no twin or laertes observing, the path issues eight addNop
                // calls plus those two stage calls.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), FSharpOption<string>.None, null);
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")), FSharpOption<string>.None, null);
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_1281, "Aah, she's here, she's here!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
                {
                    base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_586, "Places, everyone! Please! It's time for the final curtain call!")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
                {
                    base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
                // ophelia turns to laertes only when he is observing. It is the last step of the
                // shorter greeting.
                if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                {
                    base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("laertes")), FSharpOption<string>.None, null);
                }
                else
                {
                    base.addNop(FSharpOption<string>.None, null);
                }
            }
            // Both sub-branches rejoin here. IsPlayerAttending gates only assertLogic(596).
            if (this._scriptApi.IsPlayerAttending)
            {
                base.assertLogic(596);
            }
            // 4026 is asserted on every pass through the curtain-call branch, after the attending
            // check and before the scene-setting.
            base.assertLogic(4026);
            // rosencrantz's pose and two scene-setting lines are three separate tests. Without
            // him, the Delay of 2 below follows three addNop calls plus guildenstern's optional
            // step back.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, FSharpOption<string>.None, "If you'll allow me, I shall set the scene.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", FSharpOption<string>.None, FSharpOption<string>.None, "When we last left Ophelia, she was ready to use the Book of Fates to hold off Fortinbras' invasion and save everyone's lives.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_step_back")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // The Delay of 2 is unconditional and comes before the two-character tests that
            // follow.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), FSharpOption<string>.None, null);
            // Tests joined with && cover steps involving two characters who may each be absent:
            // rosencrantz turning to guildenstern needs both observing. Steps with ophelia,
            // horatio or claudius test only the other character, since those three are never
            // tested.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")) && this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_89, "S-so she did it! She's saved us all from a tragic fate!")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // MoveToCharStab moves rosencrantz toward guildenstern, so both must be observing. If
            // either is absent, addNop is issued instead.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")) && this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.MoveToCharStab(new CharacterId("rosencrantz"), new CharacterId("guildenstern")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_324, "Ah... so it would seem.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // horatio's nod and ophelia's look at him are always issued. They open his lines
            // whatever the twins did.
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("horatio")), FSharpOption<string>.None, null);
            // The twins turn to horatio and reset their poses only if observing. Each step is its
            // own test.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("horatio")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("horatio")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // horatio's two lines are unconditional and pass allocated_1. Those before and after
            // them in this branch depend on observers.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, allocated_108, "I for one am <i>thrilled</i> to not be the only one left alive.")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_1, FSharpOption<string>.None, "As much as you're all a group of rather moody, melodramatic fools, you've become <i>my</i> melodramatic fools.")), FSharpOption<string>.None, null);
            // irma's part is five tests: shrug, ophelia's look at her, line, laugh, line. Without
            // irma, five addNop calls come before bernardo's block.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("irma")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, FSharpOption<string>.None, "I did not think I would live long enough to spend all the money I made fleecing the guards out of their pay.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_big_laugh")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, allocated_108, "What a relief it is to be proven wrong.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // The mutual looks between bernardo and irma need both observing. bernardo's fold-arms
            // pose above needs only him.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("irma")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("irma"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_1975, "And I'm sure you'll steal a lot <i>more</i> of their pay before you go to your grave kicking, old woman.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_enough")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_1, allocated_183, "Yes, or until they grow wiser about my loaded dice. I'm sure I'll die before that happens. Idiots.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // hamlet's part is ten separate tests with an unconditional Delay of 1 among them.
            // Without hamlet, the part becomes nine addNop calls and that Delay.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_14, "At one point, I wanted nothing more than to die.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "Now the gift of life is thrust upon us.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // hamlet looks at claudius, and claudius looks back, both under hamlet's test alone,
            // since claudius is never tested.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // This Delay of 1 is not guarded. It is issued between hamlet's lines even when hamlet
            // is absent.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "Even those of us who didn't deserve to live are here.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // gertrude turning to hamlet and hamlet turning to gertrude each need both observing.
            // ophelia's look at gertrude needs only gertrude.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_enough")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // gertrude's pose-and-line steps are each their own test. Without her, the lines to
            // hamlet become addNop calls, even if hamlet's lines above were issued.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_1493, "Stop that, Hamlet.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_hands_on_hips")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, FSharpOption<string>.None, "It's true you and your uncle have been at odds lately. However...")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // bernardo turning to gertrude needs both, and sits between gertrude's two lines.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, FSharpOption<string>.None, "Now that the war is won, there is time for peace to come to us all, in our own ways, in our own time!")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_1, allocated_361, "Yes, we ought to celebrate this gift of peace we've all been given!")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // The Delay of 1 and the M_Nothing music call are unconditional. They stop the music
            // before bernardo's part whether or not he is observing.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            // MoveNoGoalRot moves bernardo to gh_onstage_2f only if he is observing. The looks
            // that follow then turn the others toward him.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.MoveNoGoalRot(new CharacterId("bernardo"), new StageMarkerId("gh_onstage_2f")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("gertrude")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // claudius and ophelia turn to bernardo under his test alone, since neither of them is
            // ever tested.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // bernardo's line passes allocated_48 and allocated_341. His next line passes
            // allocated_0 and None.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_48, allocated_341, "Your Highness... the war is <i>not</i> won.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Did you think the war was over?")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // hamlet's horrified pose and question are separate tests.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_221, "It... it isn't?")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // brit's '...' is a guarded dialogue step. Without brit, it becomes an addNop before
            // the two-character moves.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // MoveToCharStab sends brit toward bernardo only when both are observing.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharStab(new CharacterId("brit"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // brit and hamlet's mutual looks need both observing. ophelia's look at brit needs
            // only brit.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("brit")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_416, "No. Of course it isn't.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("brit")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")) && this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("brit")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // This music change to M_Fates_Sing_Sad_3 is unconditional. It comes before brit's
            // warning lines, which are guarded.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "Fortinbras may have been stopped for now, but he is relentless, and his men are brutally faithful to him.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "They will come for him. And when he is free, they will come for our country.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // claudius looks at brit under brit's test alone. claudius's nod right after is
            // unconditional and is issued even if brit and bernardo are both absent.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("brit")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            // claudius's two lines, and the shake-head and shake-fist poses around them, are
            // always issued. His answer appears on this path whatever the observers.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, allocated_113, "But we are well prepared. I've rallied good men to my side. Useful men.")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_shake_fist")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_1, FSharpOption<string>.None, "Let us give them a fight worth fighting!")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // brit's reply is pose, line, pose, line under four tests. Without her, claudius's
            // 'fight worth fighting' line is followed by four addNop calls and the music change.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, allocated_1855, "This won't be a fight. It'll be a slow massacre.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "Only a war of attrition lies ahead.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // The music returns to M_Fates_Sing_Sad_2_Resume unconditionally before bernardo's
            // block.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), FSharpOption<string>.None, null);
            // bernardo's block repeats the looks between him and claudius, gertrude and hamlet,
            // then gives his three lines and poses. Each step is its own test; the gertrude and
            // hamlet looks need both characters.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")) && this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("bernardo")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_22, "What she speaks is truth, my lord. Fortinbras will not relent. And neither shall we.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "The men we have rallied are sufficient, but not a force worth marveling at. I predict weary years ahead.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We averted a coup. We have not won a war.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // hamlet's nod, ophelia's look at him and his line are three tests. gertrude's pose
            // and line after them are two more.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_439, "Then we shall all bear witness to whatever mysteries the future brings.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_0, allocated_22, "I suppose we cannot truly know. Not yet.")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            // Every ghost call from this music change to the fade-out is unconditional. The
            // ghost's closing lines appear whatever characters observe. am_gh_fade_out_slow pairs
            // with the am_gh_fade_in_slow issued on either sub-branch.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, allocated_202, "<i>That is the summary of it, yes.</i>")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("ghost"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("ghost")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, FSharpOption<string>.None, "<i>Consider your options carefully, Ophelia.</i>")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ghost", FSharpOption<string>.None, allocated_482, "<i>Life in place of death is not always a gift. You and I know that truest of all.</i>")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_out_slow")), FSharpOption<string>.None, null);
            // Four Delay calls of 1 surround the M_Nothing music call, ophelia's '...' line and
            // her Move to gh_onstage. That adds 4 of delay before the turn toward her.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Move(new CharacterId("ophelia"), new StageMarkerId("gh_onstage")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, null);
            // Eight characters turn to ophelia with LookAtWithBody only if observing, while
            // horatio and claudius always turn. With none of the eight observing, this group
            // becomes eight addNop calls plus those two turns.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("polonius"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("brit"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("gertrude"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("horatio"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("laertes"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("claudius"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.addStage(StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("ophelia")), FSharpOption<string>.None, null);
            }
            else
            {
                base.addNop(FSharpOption<string>.None, null);
            }
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), FSharpOption<string>.None, null);
            // ophelia's last two lines are unconditional and pass allocated_1283 and
            // allocated_1284 as the second options.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1283, "Thank you, everyone.")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, allocated_1284, "I think I know what I ought to know, now.")), FSharpOption<string>.None, null);
            // M_Fates_Sing_Sad_1 is the last music call on this path, issued right before the
            // ending's asserts.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")), FSharpOption<string>.None, null);
            // 1047 and 3978 are asserted just before EndingGameOver in all three branches, with
            // the same ids in the same order.
            base.assertLogic(1047);
            base.assertLogic(3978);
            // EndingGameOver gets END_Survival with 'Continue?' only on the curtain-call path. The
            // other two branches pass 'Carried back again.'
            base.addStage(StageDirectionBlockType.Default, this._stageApi.EndingGameOver(new EndingId("END_Survival"), "Continue?"), FSharpOption<string>.None, null);
        }
        else if (base.holds(allocated_484))
        {
            // Reached only when allocated_1293 fails and allocated_484 holds. ophelia's thought
            // about the Book of Fates comes first; the third branch has no such line before its
            // flicker.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "(I could use the <b>Book of Fates</b> to keep this world forever.)")), FSharpOption<string>.None, null);
            // The headache sound is tagged No and is followed by two pain FadeTo/FadeFrom pairs of
            // 0.2 and 0.6. The flicker lasts 0.2 + 0.6 + 0.2 + 0.6 = 1.6 across four Default
            // calls. The third branch repeats these same five calls.
            base.addStage(StageDirectionBlockType.No, this._stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "(This world is collapsing now. I feel it.)")), FSharpOption<string>.None, null);
            // Music stops with M_Nothing, then a white FadeTo of 2 and the Quince_Pause_World
            // sound follow. The same sound follows the white FadeTo of 1.5 at the start of the
            // curtain-call branch.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.White, 2f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), FSharpOption<string>.None, null);
            // Same two asserts as the other branches, issued before EndingGameOver.
            base.assertLogic(1047);
            base.assertLogic(3978);
            // Both this branch and the third one pass 'Carried back again.' to EndingGameOver.
            base.addStage(StageDirectionBlockType.Default, this._stageApi.EndingGameOver(new EndingId("END_Survival"), "Carried back again."), FSharpOption<string>.None, null);
        }
        else
        {
            // Reached when neither allocated_1293 nor allocated_484 holds. It starts directly with
            // the headache sound and pain flicker and issues no PlayMusic, so the last music call
            // on this path is M_Pakke_Part_1 from the opening. It ends with a black FadeTo of 2
            // instead of the white FadeTo used in the allocated_484 branch.
            base.addStage(StageDirectionBlockType.No, this._stageApi.PlaySound2D(new SoundEventId("Scripted_Ophelia_Headache")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Pain, 0.2f), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(FadeColor.Pain, 0.6f), FSharpOption<string>.None, null);
            // ophelia's two thoughts come after the flicker and before the black fade. Both pass
            // allocated_0 and None.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "(...I still don't know <b>what keeps me trapped here.</b>)")), FSharpOption<string>.None, null);
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "(Until then, I can never see what lies beyond the horizon of this world.)")), FSharpOption<string>.None, null);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(FadeColor.Black, 2f), FSharpOption<string>.None, null);
            // Same two asserts as the other branches, issued before EndingGameOver.
            base.assertLogic(1047);
            base.assertLogic(3978);
            base.addStage(StageDirectionBlockType.Default, this._stageApi.EndingGameOver(new EndingId("END_Survival"), "Carried back again."), FSharpOption<string>.None, null);
        }
        // Issued after whichever branch ran, so ReappearCharacters follows the EndingGameOver call
        // in all three cases. On the curtain-call path it is the second ReappearCharacters call.
        base.addStage(StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, null);
        // 2640 and 2641 are asserted on every invocation, whichever ending was chosen and whether
        // or not the player is attending.
        base.assertLogic(2640);
        base.assertLogic(2641);
        // When the player is attending, 499 is incremented once per invocation and 3678 is
        // asserted. When not attending, neither call is made.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.incrementLogic(499);
            base.assertLogic(3678);
        }
        // IsPlayerAttending is read again here, separately from the block above. This block
        // asserts 1007, 1014 and 1017 for any attending player, then one id per observing
        // character.
        if (this._scriptApi.IsPlayerAttending)
        {
            base.assertLogic(1007);
            base.assertLogic(1014);
            base.assertLogic(1017);
            // Each character tested here has its own id, and the tests run in alphabetical order
            // of character with ascending ids. For example, with the player attending and only
            // bernardo and hamlet observing, this block asserts 1007, 1014, 1017, 1005 and 1013.
            // Unlike the staging tests, these have no else and no addNop.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
            {
                base.assertLogic(1005);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("brit")))
            {
                base.assertLogic(1006);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                base.assertLogic(1009);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
            {
                base.assertLogic(1012);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                base.assertLogic(1013);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                base.assertLogic(1015);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                base.assertLogic(1016);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                base.assertLogic(1019);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
            {
                base.assertLogic(1021);
            }
        }
    }
}
