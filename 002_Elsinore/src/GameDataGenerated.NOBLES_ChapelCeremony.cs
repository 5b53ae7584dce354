/*
 * Builds the chapel betrothal scene by making a long series of addStage, addDialogue and addNop
 * calls, in the order the scene is scripted. Stage entries come from the _stageApi factory, and
 * dialogue comes from DialogueAction values wrapped by RuntimeAction.NewDialogue. Many steps are
 * gated by _scriptApi.IsCharacterObserving. Two shared fields tested through holds decide whether
 * Claudius or Gertrude leads the announcement and the request to Bernardo. The method ends by
 * asserting numbered logic values and incrementing one. Several of those calls happen only when
 * _scriptApi.IsPlayerAttending is true.
 */
using Microsoft.FSharp.Core;
using Elsinore;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Every IsCharacterObserving, IsPlayerAttending and holds test runs once, while this method
    /// runs. The entries it passes on are therefore fixed by the state at the moment of invocation,
    /// not re-checked later. Calls are made strictly in source order, top to bottom. Moving a call
    /// moves its entry relative to all the others, so reorder with care: look-ats, fades and delays
    /// are placed around the lines they frame. The method returns nothing. Its whole effect is the
    /// sequence of add and logic calls it makes.
    /// </summary>
    public void Invoke_NOBLES_ChapelCeremony__SC_NOBLES_ChapelCeremony__1()
    {
        // The fade to black opens a block of setup steps: the teleports, the reappearance and the
        // head turns. That block is closed by the FadeFrom further down, so all the positioning is
        // queued between the two fades.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeTo(Elsinore.Game.FadeColor.Black, 0.5f), FSharpOption<string>.None, (string[]) null);
        // The sound is anchored to the chapel room by casting a RoomId to MarkerId. The same cast
        // is used later when Bernardo turns his body toward the room, before his call for
        // objections and again before the closing line.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.PlaySound(new SoundEventId("Quince_Pause_World"), (MarkerId) new RoomId("chapel")), FSharpOption<string>.None, (string[]) null);
        // Ophelia, Brit, Hamlet and Bernardo are teleported with no observation check. Later steps
        // for these four can therefore rely on them being at their chapel markers. Laertes below
        // is placed only when observing.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("ophelia"), (MarkerId) new StageMarkerId("chap_pewright2")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("brit"), (MarkerId) new StageMarkerId("chap_wed1")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("hamlet"), (MarkerId) new StageMarkerId("chap_wed2")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("bernardo"), (MarkerId) new StageMarkerId("chap_wed3")), FSharpOption<string>.None, (string[]) null);
        // This is an if/else pair: when Laertes is not observing, a no-op is passed instead of the
        // teleport. Either way, exactly one entry is added here. Every single-step observation
        // check in this opening setup follows the same pattern.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Teleport(new CharacterId("laertes"), (MarkerId) new StageMarkerId("chap_aisel")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        // ReappearCharacters is queued only after all teleports, so whatever it does follows the
        // repositioning. It is queued once more near the end, after the closing line.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, (string[]) null);
        // Brit and Hamlet are turned toward each other. Bernardo and each observing witness are
        // turned toward Brit.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("laertes"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
        {
            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("irma"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("horatio"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        // Rosencrantz and Guildenstern are turned toward Brit with no observation check, although
        // this method never teleports them. Their later applause and neutral animations are
        // likewise unconditional.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("brit"), new CharacterId("brit")), FSharpOption<string>.None, (string[]) null);
        // The fade back in ends the setup block opened by the FadeTo at the top. Steps placed
        // after this line follow the fade-in, so new positioning that has to precede it belongs
        // above.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.FadeFrom(Elsinore.Game.FadeColor.Black, 1f), FSharpOption<string>.None, (string[]) null);
        // The camera focus takes a marker and two float parameters, 1.1f and 0.75f. Like the Play
        // animations, it uses StageDirectionBlockType.No, while most look-ats, fades and delays
        // use Default.
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusMarker((MarkerId) new StageMarkerId("chap_altercenter"), 1.1f, 0.75f), FSharpOption<string>.None, (string[]) null);
        // Claudius turns toward Ophelia only if he is observing. This happens before either
        // announcement branch is chosen, so it is queued even when Gertrude later leads.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
        {
            this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("ophelia")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        // Chooses who makes the announcement. If allocated_625 holds, Claudius speaks. Otherwise,
        // if allocated_1500 holds, Gertrude speaks. If neither holds, nothing from this block is
        // added and the scene goes straight to Laertes' aside. Example: with allocated_625
        // holding, Claudius not observing and Laertes observing, this branch makes twelve calls.
        // Ten are no-ops for Claudius's gated steps, one is the organ music and one is Laertes'
        // step-back.
        if (this.holds(this.allocated_625))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                // DialogueAction takes the speaker id, two optional strings and the line text.
                // This line passes None first and allocated_2207 second. Most of Claudius's later
                // lines pass allocated_1 first instead.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, this.allocated_2207, "My thanks for your prompt attendance, everyone.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_bow")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, FSharpOption<string>.None, "Without further ado, we've something proud to announce.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            // The organ music has no observation check and appears in both announcement branches,
            // so it is queued whichever ruler speaks.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Organ")), FSharpOption<string>.None, (string[]) null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            // Laertes' step-back sits inside the ruler's branch but is gated on his own
            // observation, not the speaker's. It is therefore queued even when every one of
            // Claudius's steps became a no-op.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_step_back")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                // The Gertrude branch holds its own copy of this announcement, worded "My son" and
                // passing allocated_1486 instead of allocated_2214. A wording change here usually
                // needs a matching change there.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, this.allocated_2214, "My nephew Prince Hamlet and Lady Birgitta are to be betrothed today.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, FSharpOption<string>.None, "In light of Lady Birgitta settling into her role within the court, we felt it was the right time to make such a match.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("claudius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                // This line passes None for both optional strings, unlike the lines just before
                // it.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", FSharpOption<string>.None, FSharpOption<string>.None, "Now may Denmark be all the more strengthened by the union of our throne with one of our greatest noble houses.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        else if (this.holds(this.allocated_1500))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                // Only this branch moves its speaker before speaking: Gertrude walks up to talk
                // with Hamlet. The Claudius branch has no matching move, so Claudius speaks from
                // wherever he already stands.
                this.addStage(StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new CharacterId("gertrude"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", FSharpOption<string>.None, this.allocated_139, "My thanks for your prompt attendance, everyone.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_bow")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_1, FSharpOption<string>.None, "Without further ado, we've something proud to announce.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            this.addStage(StageDirectionBlockType.Default, this._stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Organ")), FSharpOption<string>.None, (string[]) null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_step_back")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_1, this.allocated_1486, "My son Prince Hamlet and Lady Birgitta are to be betrothed today.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            // This one line in Gertrude's branch is spoken by Claudius and gated on his own
            // observation. If he is absent, it becomes a no-op while Gertrude's surrounding lines
            // are still queued.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, FSharpOption<string>.None, "In light of Lady Birgitta settling into her role within the court, we felt it was the right time to make such a match.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", FSharpOption<string>.None, FSharpOption<string>.None, "Now may Denmark be all the more strengthened by the union of our throne with one of our greatest noble houses.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        // Laertes' aside follows whichever branch ran, or neither. It depends only on his own
        // observation.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", this.allocated_0, this.allocated_294, "(Oh, God.)")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        // The outer check has no else. When Polonius is not observing, this block adds no entry at
        // all, not even a no-op. The single-step if/else pairs above differ here, since they
        // always add one.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_48, this.allocated_136, "A-ah, why hadn't I heard of this?")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("polonius", this.allocated_1, FSharpOption<string>.None, "Never mind it... yes, never mind it. Pleasant news all around.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        // Bernardo is asked to officiate, using the same pair of fields as the announcement and
        // the same precedence: allocated_625 first, then allocated_1500. If neither holds, this
        // block adds nothing and Bernardo goes straight to the ceremony.
        if (this.holds(this.allocated_625))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("claudius"), new CharacterId("bernardo")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                // Bernardo turning toward Claudius is gated on Claudius observing, not on
                // Bernardo, so with Claudius absent Bernardo keeps his previous facing.
                this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("claudius")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, this.allocated_2209, "Bernardo, as the next-closest holy man amongst us, if you would do the honors?")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            // Bernardo's shrug, question, bow and reply are not gated. Within this branch they are
            // queued even when Claudius's request and answer became no-ops.
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), FSharpOption<string>.None, (string[]) null);
            // The Gertrude copy of this question says "My lady" and passes allocated_2215 instead
            // of allocated_2210. The surrounding shrug, bow and reply match between the two
            // copies.
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_48, this.allocated_2210, "My lord, are you certain you don't wish to wait for the castle chaplain to return from his countryside tour?")), FSharpOption<string>.None, (string[]) null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("claudius", this.allocated_1, FSharpOption<string>.None, "Absolutely certain, Bernardo.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, this.allocated_69, "I see. Then of course, my liege. I'll do my best.")), FSharpOption<string>.None, (string[]) null);
        }
        else if (this.holds(this.allocated_1500))
        {
            // This mirrors the Claudius request block with Gertrude as speaker. Bernardo's steps
            // are again unconditional.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAt(new CharacterId("gertrude"), new CharacterId("bernardo")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("gertrude")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_1, this.allocated_2209, "Bernardo, as the next-closest holy man amongst us, if you would do the honors?")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_shrug")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_48, this.allocated_2215, "My lady, are you certain you don't wish to wait for the castle chaplain to return from his countryside tour?")), FSharpOption<string>.None, (string[]) null);
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_1, FSharpOption<string>.None, "Absolutely certain, Bernardo.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_0, this.allocated_69, "I see. Then of course, my lady. I'll do my best.")), FSharpOption<string>.None, (string[]) null);
        }
        // From here the ceremony runs no matter which ruler branch ran. Bernardo turns his whole
        // body to Hamlet, gestures and pronounces the betrothal and blessing in three ungated
        // lines.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_theatrical1")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, this.allocated_651, "Let us all bear witness to the betrothal of Prince Hamlet of Denmark, and Lady Birgitta of House Brockenhuus.")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Honor, riches, marriage, blessing, long continuance, and increasing hourly joys be still upon you.")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Scarcity and want shall shun you.")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")), FSharpOption<string>.None, (string[]) null);
        // Bernardo turns to face the chapel room marker before asking for objections. The same
        // turn is queued again before his closing announcement.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("bernardo"), (MarkerId) new RoomId("chapel")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Are there any who would provide testimony against this venerable union in the eyes of the law and of God Almighty?")), FSharpOption<string>.None, (string[]) null);
        // This is Laertes' silent protest. With no else on the outer check, nothing here is added
        // when he is absent, and that includes Ophelia's remark about him and the Delay(3f).
        // Inside, he stands, stays silent, plays his denial animation and walks out toward a
        // courtyard marker.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("laertes", this.allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.Default, this._stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_denial")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.addStage(StageDirectionBlockType.No, this._stageApi.ExitWalk(new CharacterId("laertes"), (MarkerId) new StageMarkerId("CourtyardWest_default4")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
            // The delay separates Laertes' exit from Ophelia's remark. It is queued only when the
            // Laertes block runs.
            this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(3f), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", this.allocated_0, this.allocated_206, "My poor brother. His face is trembling.")), FSharpOption<string>.None, (string[]) null);
        }
        // These are witness replies to the call for objections. Horatio, Gertrude and Irma each
        // add a line only when observing, with no no-op in their place. Gertrude's reply depends
        // on her observation alone, so it is queued even when Claudius led the announcement.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("horatio", this.allocated_1, this.allocated_108, "I've long believed marriage to be a dead institution, but regardless: Best wishes.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("gertrude", this.allocated_1, this.allocated_108, "Certainly none from me!")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
        {
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                // Irma's line passes allocated_2 as its first optional string, and its text
                // contains inline <i> markup.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("irma", this.allocated_2, this.allocated_183, "Hmph. Perhaps marriage will <i>finally</i> settle the boy's wild side. I support such a union.")), FSharpOption<string>.None, (string[]) null);
            }
            else
            {
                this.addNop(FSharpOption<string>.None, (string[]) null);
            }
        }
        // Bernardo closes the objections and blesses the couple in three ungated lines. The camera
        // switches to Hamlet, with parameters 1.2f and 0.08f, before Bernardo turns his body to
        // him.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, this.allocated_498, "Excellent. Then...")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.2f, 0.08f), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtWithBody(new CharacterId("bernardo"), new CharacterId("hamlet")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_cross")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "May the Lord bless this union and guide this couple in their path to marriage.")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "May He watch over them these coming weeks and keep their hearts and souls pure of sin.")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "And may we all remain in good health and good fortune to witness that union.")), FSharpOption<string>.None, (string[]) null);
        // Applause is staggered in steps: a Delay(2f) first, then Irma (if observing) and
        // Rosencrantz, then a Delay(1f), then Horatio (if observing) and Bernardo, then another
        // Delay(1f), then Guildenstern. Each gated clap adds a no-op when its character is absent.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(2f), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_applause")), FSharpOption<string>.None, (string[]) null);
        // Hamlet and Brit each get a silent "..." line after the applause. Both pass allocated_0
        // as the first optional string.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("hamlet", this.allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, (string[]) null);
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("brit", this.allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_rub_brow")), FSharpOption<string>.None, (string[]) null);
        // Ophelia's thoughts depend on Laertes. If he is observing, she has two lines about his
        // heartbreak and logic values are asserted. If not, she has three lines imagining his
        // reaction, and nothing is asserted.
        if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, this.allocated_36, "(They look miserable, too. I did this to them.)")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "(And as a result, Laertes\' heart is breaking.)")), FSharpOption<string>.None, (string[]) null);
            // Logic 4002 and 532 are asserted only when Laertes is observing. Logic 1421 and 19
            // need that and an attending player as well. Example: with Laertes observing but the
            // player not attending, only 4002 and 532 are asserted here.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(4002);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(532);
            }
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(1421);
                this.assertLogic(19);
            }
        }
        else
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, this.allocated_36, "(They look miserable. I did this to them.)")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "(I wonder what my brother would think.)")), FSharpOption<string>.None, (string[]) null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "(I imagine he\'d be suffering now, too.)")), FSharpOption<string>.None, (string[]) null);
        }
        // Animations are reset after the reaction. Everyone who applauded returns to neutral under
        // the same observation checks as their applause. Ophelia, Polonius (if observing) and Brit
        // are reset as well, and Brit's reset uses the stand animation.
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("irma"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        // This single Delay(1f) splits the resets into two groups. The second group is Horatio,
        // Polonius, Brit and Bernardo, and Guildenstern follows after the next delay.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, (string[]) null);
        if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("horatio"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
        {
            this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        }
        else
        {
            this.addNop(FSharpOption<string>.None, (string[]) null);
        }
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.Delay(1f), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.No, this._stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")), FSharpOption<string>.None, (string[]) null);
        this.addStage(StageDirectionBlockType.Default, this._stageApi.LookAtMarkerWithBody(new CharacterId("bernardo"), (MarkerId) new RoomId("chapel")), FSharpOption<string>.None, (string[]) null);
        // This is the last dialogue line of the scene. After it come only logic calls and one more
        // ReappearCharacters.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new DialogueAction("bernardo", this.allocated_1, this.allocated_108, "All is well. There shall be a wedding in several weeks\' time!")), FSharpOption<string>.None, (string[]) null);
        // Logic 3927 and 3931 are asserted on every run of the method. Logic 1500 and 100 are
        // asserted only when the player attends.
        this.assertLogic(3927);
        this.assertLogic(3931);
        if (this._scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1500);
            this.assertLogic(100);
        }
        // The logic calls are made directly, not through addStage. Moving them around this queued
        // reappearance does not change the sequence of stage entries.
        this.addStage(StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, (string[]) null);
        // Logic 2887 and 2888 are asserted unconditionally, after the final reappearance is
        // queued.
        this.assertLogic(2887);
        this.assertLogic(2888);
        // This is the only incrementLogic call in the scene. Value 578 is incremented once per run
        // of this method in which the player attends, alongside the assertion of 3757.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.incrementLogic(578);
            this.assertLogic(3757);
        }
        // These assertions depend on the player attending. Logic 1005, 1006 and 1013 are always
        // asserted in that case, plus one value for each observing witness among those checked
        // below. Example: an attending player with only Laertes and Polonius observing asserts
        // 1005, 1006, 1013, 1016 and 1019.
        if (this._scriptApi.IsPlayerAttending)
        {
            this.assertLogic(1005);
            this.assertLogic(1006);
            this.assertLogic(1013);
            // Each check below is independent, with no else. An absent character simply skips its
            // assertion and nothing is added in its place.
            if (this._scriptApi.IsCharacterObserving(new CharacterId("claudius")))
            {
                this.assertLogic(1007);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
            {
                this.assertLogic(1009);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("horatio")))
            {
                this.assertLogic(1014);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("irma")))
            {
                this.assertLogic(1015);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                this.assertLogic(1016);
            }
            if (this._scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                this.assertLogic(1019);
            }
        }
    }
}
