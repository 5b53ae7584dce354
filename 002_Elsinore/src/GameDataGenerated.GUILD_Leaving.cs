/*
 * Scripts the scene in which Rosencrantz and Guildenstern bid Ophelia farewell, as one method on
 * the partial GameDataGenerated interpreter class. It hands stage directions built by _stageApi to
 * addStage and dialogue built by NewDialogue around DialogueAction to addDialogue, strictly in
 * call order. holds on allocated_1707 picks the opening transition, and allocated_1293 sends
 * control into a curtain-call branch that ends in EndingGameOver and returns. Otherwise the method
 * ends with retractLogic(950) and a yes/no prompt tied to SC_GUILD_Leaving. Steps for hamlet,
 * polonius and laertes are each guarded by IsCharacterObserving, with addNop issued when the check
 * fails.
 */
using Elsinore.Game;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

using static Obbevo.Scripting.RuntimeAction;


/// <summary>
/// Script definitions for GameData.
/// </summary>
public partial class GameDataGenerated
    : global::Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<global::Elsinore.Game.IScriptApi, global::Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Takes no input and returns nothing. Its work goes through the inherited add calls, holds,
    /// assertLogic, retractLogic and the _stageApi and _scriptApi fields, so the order of
    /// statements is the order of the scene: moving a call moves its step. Control has two exits.
    /// One is the return inside the allocated_1293 branch, right after EndingGameOver. The other is
    /// the YesNoPrompt at the bottom. A statement added after that return, inside the same block,
    /// can never run.
    /// </summary>
    public void Invoke_GUILD_Leaving__SC_GUILD_Leaving__0()
    {
        // Ophelia is stopped before either opening transition, so both arms of the allocated_1707
        // check follow the same first step. Like every addStage and addNop call in this method, it
        // passes null for both trailing arguments.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.Stop(new CharacterId("ophelia")), null, null);

        // allocated_1707 chooses the opening. When it holds, three stage steps are issued: FadeTo
        // black, Delay, then FadeFrom black, each with the literal 1F. When it fails, two steps
        // are issued instead: a Teleport of ophelia into the gallery room and a FadeFrom white
        // with 2F. Both paths then join at the EnterAndFadeOthers1 step, so anything added after
        // this if/else runs on either opening.
        if (holds(allocated_1707))
        {
            // FadeTo here and the FadeFrom two steps later both use FadeColor.Black with the same
            // 1F value, bracketing the Delay. If one colour is changed without the other, the two
            // fades no longer name the same colour.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1F), null, null);
            // Every Delay call in this method passes StageDirectionBlockType.Default, never No.
            // This is the first of them.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);
            // The last step of this arm passes No, while the two before it pass Default. The block
            // type is chosen call by call, not per branch, so a step copied into a new spot keeps
            // whatever type it was written with.
            addStage(StageDirectionBlockType.No,      _stageApi.FadeFrom(FadeColor.Black, 1F), null, null);
        }
        else
        {
            // The RoomId is cast to MarkerId, the same type the later Teleport calls reach by
            // casting a StageMarkerId. Teleport therefore gets a MarkerId whether the target is a
            // room, as here and for limbo, or a stage marker in the great hall.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("ophelia"),
                                        (MarkerId)new RoomId("gallery")), null, null);

            // On this path no FadeTo comes before the FadeFrom; only the Teleport does. The colour
            // is white with 2F, against black with 1F on the other arm.
            addStage(StageDirectionBlockType.No,
                     _stageApi.FadeFrom(FadeColor.White, 2F), null, null);
        }

        // Both opening arms converge here. EnterAndFadeOthers1 takes only guildenstern, and
        // EnterAndFadeOthers2 a few steps later takes guildenstern and rosencrantz. ExitScene2
        // near the farewell also takes two characters, so in each of these calls the trailing
        // digit equals the number of CharacterId arguments.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.EnterAndFadeOthers1(new CharacterId("guildenstern")), null, null);

        // Takes no arguments, so it is not tied to any one character. It is called again in the
        // curtain-call branch, after the whole run of Teleport steps has been issued.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.ReappearCharacters(), null, null);

        // The only CameraFocusClear in the method sits inside the allocated_1293 branch. On the
        // fall-through path that ends in the yes/no prompt, no clear follows this focus call.
        addStage(StageDirectionBlockType.No,
                 _stageApi.CameraFocusOneOnOne(new CharacterId("ophelia")), null, null);

        // EnterAndFadeOthers2 is issued after EnterAndFadeOthers1 with guildenstern again as its
        // first argument, now with rosencrantz added. The two enter calls use different methods
        // rather than one call with two characters.
        addStage(StageDirectionBlockType.No,
                 _stageApi.EnterAndFadeOthers2(new CharacterId("guildenstern"),
                                               new CharacterId("rosencrantz")), null, null);

        // guildenstern is passed first and ophelia second. The same call later pairs rosencrantz
        // with guildenstern in the curtain-call debate, and the fall-through path uses it once
        // more with guildenstern and ophelia under Default.
        addStage(StageDirectionBlockType.No,
                 _stageApi.MoveToCharStab(new CharacterId("guildenstern"),
                                          new CharacterId("ophelia")), null, null);

        // Issued right before guildenstern's first line, so ophelia's LookAt toward him is issued
        // before the dialogue it sets up.
        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("ophelia"),
                                  new CharacterId("guildenstern")), null, null);

        // A DialogueAction takes the speaker as a lowercase string spelled like the CharacterId
        // values, then two slots that each hold an allocated_ field or null, then the displayed
        // text. This line fills both slots, with allocated_48 and allocated_1259. allocated_1259
        // is passed again in the third slot of the ghost's "Think carefully" line near the end of
        // the curtain-call branch.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_48,
                                                   allocated_1259,
                                                   "Ophelia!")), null, null);

        // Play pairs a character with an AnimParamId string that is passed through unchanged. Here
        // it falls between guildenstern's call and ophelia's reply, so the animation step is
        // issued before her line.
        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("ophelia"),
                                new AnimParamId("am_rub_brow")), null, null);

        addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                   allocated_48,
                                                   allocated_89,
                                                   "What's wrong?")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_shrug")), null, null);

        // allocated_1 and allocated_224 fill the two slots. The same allocated_224 reappears in
        // guildenstern's "Not that we have the final say" line in the long allocated_1285 arm,
        // with allocated_48 in front of it there.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_1,
                                                   allocated_224,
                                                   "Oh, nothing. Rosie and I are leaving the castle, is all.")), null, null);

        // Two animation steps on different characters are issued back to back, both with No:
        // rosencrantz folds arms and ophelia returns to am_neutral. Then rosencrantz speaks.
        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_fold_arms")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("ophelia"),
                                new AnimParamId("am_neutral")), null, null);

        // The italic tags are part of the text string itself. This method hands them to
        // DialogueAction untouched, like the bold tags used later.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   allocated_2,
                                                   allocated_22,
                                                   "We have found Elsinore a <i>most</i> chilly welcome.")), null, null);

        // guildenstern gets two Play steps in a row, am_nod then am_shrug, with no dialogue
        // between them. Both pass No.
        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_nod")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_shrug")), null, null);

        // From here several lines pass null in both slots, unlike the opening lines that carried
        // allocated_ values. A line with two nulls supplies only speaker and text.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   null,
                                                   "Totally unsatisfying.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_shake_head")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "Patently without class, poise, or even good wine.")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   null,
                                                   "Which would be all right, if the people were attractive...")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_neutral")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "But they aren't.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_think")), null, null);

        // allocated_108 fills only the third slot here. It returns in ophelia's accepting line and
        // in rosencrantz's "tad biased" line, where both put allocated_1 in the second slot.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   allocated_108,
                                                   "Well, except for you. And, I suppose, Hamlet. And... Horatio?")), null, null);

        // Three stage steps turn rosencrantz toward guildenstern, nod, then turn guildenstern
        // back, all with No, before rosencrantz's next line. All three are issued ahead of the
        // line that follows them.
        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("rosencrantz"),
                                  new CharacterId("guildenstern")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_nod")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("guildenstern"),
                                  new CharacterId("rosencrantz")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   null,
                                                   allocated_733,
                                                   "Certainly Horatio is a handsome man.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_nod")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   allocated_98,
                                                   "Bernardo?")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_shrug")), null, null);

        // The longest line of the exchange fills both slots, with allocated_1 and allocated_2243.
        // A Delay(2F) follows before guildenstern answers.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   allocated_1,
                                                   allocated_2243,
                                                   "Yes, yes, we've debated this. Bernardo looks wonderful in everything. But I'm confident <i>neither</i> of them like women.")), null, null);

        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);

        // allocated_381 in the third slot is shared with both copies of guildenstern's "That is,
        // unless..." line and with his "you don't know?" line in the allocated_1285 arm.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   allocated_381,
                                                   "Lady Brit...?")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_step_back")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   allocated_2,
                                                   allocated_113,
                                                   "With that attitude? Eugh.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_neutral")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_stand")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   allocated_2098,
                                                   "Hmm. Yes. 'Eugh' indeed.")), null, null);

        // The two turns toward ophelia are split by a Delay(2F). Rosencrantz's LookAt passes
        // Default and guildenstern's passes No, so the same kind of call carries different block
        // types within a few steps.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.LookAt(new CharacterId("rosencrantz"),
                                  new CharacterId("ophelia")), null, null);

        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("guildenstern"),
                                  new CharacterId("ophelia")), null, null);

        // The two farewell lines pass null in both slots, and are issued before the allocated_2245
        // check. They are spoken whether or not the thank-you lines follow.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "What she means to say is, we'll be departing shortly, forevermore.")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   null,
                                                   null,
                                                   "And we wanted to bid you farewell.")), null, null);

        // allocated_2245 has no else arm. When it fails, no step and no addNop is issued, and
        // rosencrantz's am_theatrical1 follows the farewell lines at once. When it holds, exactly
        // two dialogue lines are added.
        if (holds(allocated_2245))
        {
            // Both thank-you lines put allocated_1 in the second slot and null in the third.
            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       null,
                                                       "Our everlasting thanks for saving us on the ship back there.")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "We'd most certainly have gone to a watery grave otherwise!")), null, null);
        }

        // Final farewell: each of the pair gets an animation and then a line, rosencrantz with
        // am_theatrical1 and guildenstern with am_bow, both passed as No.
        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_theatrical1")), null, null);

        // allocated_104 here and allocated_97 in guildenstern's reply are the third-slot values of
        // the pair's goodbye lines. Both have allocated_1 in the second slot.
        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   allocated_1,
                                                   allocated_104,
                                                   "So, farewell, dearest Ophelia, you sweet angel of social manipulation.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_bow")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_1,
                                                   allocated_97,
                                                   "Happiest of trails to you!")), null, null);

        // am_stand passes Default, unlike the No on the animations just before it. It is followed
        // by a Delay(2F) and the joint exit.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_stand")), null, null);

        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);

        // Both characters leave in one step. Then Delay(1.5F), the last step before the
        // allocated_1293 check, is issued on both paths, since it sits outside that if.
        addStage(StageDirectionBlockType.No,
                 _stageApi.ExitScene2(new CharacterId("rosencrantz"),
                                      new CharacterId("guildenstern")), null, null);

        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5F), null, null);

        // allocated_1293 splits the rest of the scene. When it holds, control runs through the
        // offer, a white fade into the great_hall_stage environment, the curtain-call debate and
        // EndingGameOver, and then returns. When it fails, control skips this block and reaches
        // the Stop calls after it, which repeat the offer and end on the yes/no prompt.
        if (holds(allocated_1293))
        {
            // Straight after the exit and the delay, both characters are stopped, guildenstern
            // with Default and rosencrantz with No. The fall-through path opens with the same two
            // Stop calls and the same block types.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Stop(new CharacterId("guildenstern")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Stop(new CharacterId("rosencrantz")), null, null);

            // From the Stop calls through guildenstern's "color-complementary" line, this branch
            // and the fall-through path issue the same steps with the same arguments. The one
            // difference is that the fall-through adds an am_think on rosencrantz before the
            // "fascinating idea" line. Editing one copy does not change the other.
            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_48,
                                                       allocated_381,
                                                       "That is, unless...")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.LookAt(new CharacterId("guildenstern"),
                                      new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_point")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("rosencrantz"),
                                      new CharacterId("guildenstern")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_48,
                                                       null,
                                                       "...you wanted to <b>come with us.</b>")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("rosencrantz"),
                                      new CharacterId("ophelia")), null, null);

            // allocated_48 and allocated_2244 match the fall-through copy of this line exactly.
            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_48,
                                                       allocated_2244,
                                                       "Oh, what a fascinating idea! You see, Guilda's taken quite the shine to you.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_stand")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "You're already color-complementary to the two of us, as trios go!")), null, null);

            // From here the two paths part. Ophelia bows and accepts on this path, while on the
            // fall-through path she hesitates with a different line and allocated_136.
            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ophelia"),
                                    new AnimParamId("am_bow")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       allocated_1,
                                                       allocated_108,
                                                       "I'd love to. Let me gather my things and I'll come with you.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_nod")), null, null);

            // allocated_1396 in the third slot returns on guildenstern's "Me, too!" line in the
            // debate, with allocated_1 in the second slot there.
            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       null,
                                                       allocated_1396,
                                                       "Let's be off, then, shall we?")), null, null);

            // Five steps follow, all passing Default: M_Nothing music, two 2D sounds and a FadeTo
            // white of 1.5F, with CameraFocusClear between the fade and the second sound. They
            // come before the environment switch and the run of Teleports, so in call order every
            // placement follows the white fade.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlaySound2D(new SoundEventId("Fates_Scene_Fade")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.FadeTo(FadeColor.White, 1.5F), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.CameraFocusClear(), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlaySound2D(new SoundEventId("Quince_Pause_World")), null, null);

            // Issued before any Teleport to a gh_ stage marker, so the environment step comes
            // before every move onto those markers in this branch.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.EnableEnvironment(new EnvironmentId("great_hall_stage")), null, null);

            // Ophelia's Teleport target, gh_onstage, is also where her later Move steps go: once
            // in the long allocated_1285 arm and once just before the final look-ats.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("ophelia"),
                                        (MarkerId)new StageMarkerId("gh_onstage")), null, null);

            // The only CameraFocusMarker call in the method. Its two float arguments, 1.15F and
            // 0.25F, are bare literals. It passes No while the Teleports around it pass Default.
            addStage(StageDirectionBlockType.No,
                     _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId("gh_cccamera"), 1.15F, 0.25F), null, null);

            // M_Nothing is set again between the camera step and the ghost's Teleport. This method
            // issues the same music state several times in this branch without checking the
            // current state.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);

            // The ghost is placed unconditionally. Later it is animated with am_gh_fade_in_slow on
            // either arm of the allocated_1285 check, and with am_gh_fade_out_slow after its
            // warning near the end.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("ghost"),
                                        (MarkerId)new StageMarkerId("gh_onstage_3f")), null, null);

            // hamlet, polonius and laertes are the only characters whose steps are guarded by
            // IsCharacterObserving. Each guarded step runs its own check and has an addNop else
            // arm, so every such guard issues exactly one add call whichever way it goes. A new
            // step for one of them needs its own if/else pair to keep that pattern.
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Teleport(new CharacterId("hamlet"),
                                            (MarkerId)new StageMarkerId("gh_rugupright2")), null, null);
            }
            else
            {
                // Worked case: with hamlet not observing, this addNop takes the Teleport's place,
                // and the claudius Teleport is still the next step issued.
                addNop(null, null);
            }

            // The remaining cast is placed unconditionally. Each gh_ marker string in this run of
            // Teleports is used once: thirteen characters, including ophelia and the ghost, get
            // thirteen distinct markers, so no two share a target here.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("claudius"),
                                        (MarkerId)new StageMarkerId("gh_rugdownright2")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("gertrude"),
                                        (MarkerId)new StageMarkerId("gh_rugdownright")), null, null);

            // Same guard pattern as for hamlet. When polonius is not observing, gh_rugupright
            // simply receives no one.
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Teleport(new CharacterId("polonius"),
                                            (MarkerId)new StageMarkerId("gh_rugupright")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("brit"),
                                        (MarkerId)new StageMarkerId("gh_rugdownright1")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("bernardo"),
                                        (MarkerId)new StageMarkerId("gh_rugupright1")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("horatio"),
                                        (MarkerId)new StageMarkerId("gh_rugupright3")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("irma"),
                                        (MarkerId)new StageMarkerId("gh_rugupright4")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("rosencrantz"),
                                        (MarkerId)new StageMarkerId("gh_bernardotable")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("guildenstern"),
                                        (MarkerId)new StageMarkerId("gh_laertestable")), null, null);

            // laertes goes to gh_quincetable only under the guard. gh_bernardotable and
            // gh_laertestable above are given to rosencrantz and guildenstern unconditionally.
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Teleport(new CharacterId("laertes"),
                                            (MarkerId)new StageMarkerId("gh_quincetable")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // Four characters, othello, grace, quince and marcellus, are sent to the limbo RoomId
            // rather than to a stage marker. They use the same MarkerId cast as the gallery move
            // at the start.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("othello"),
                                        (MarkerId)new RoomId("limbo")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("grace"),
                                        (MarkerId)new RoomId("limbo")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("quince"),
                                        (MarkerId)new RoomId("limbo")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Teleport(new CharacterId("marcellus"),
                                        (MarkerId)new RoomId("limbo")), null, null);

            // Issued only after every Teleport in this block, so it follows all placements,
            // guarded or not, in call order.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.ReappearCharacters(), null, null);

            // M_Nothing is issued twice around a Delay(0.1F), both with Default. Then a Delay(4F)
            // passes before the allocated_1285 check.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Delay(0.1F), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4F), null, null);

            // The first of two checks on allocated_1285. It has no else arm and adds only the
            // "Where... am I?" line. When the value fails, nothing is issued here, and the
            // Delay(3F) follows the Delay(4F) directly.
            if (holds(allocated_1285))
            {
                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_48,
                                                           allocated_1276,
                                                           "Where... am I?")), null, null);
            }

            // Delay(3F), then FadeFrom white with 3F and FadeTo black with 5F. The FadeFrom pairs
            // with the white FadeTo issued before the environment switch. The black FadeTo passes
            // No instead of Default.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Delay(3F), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.FadeFrom(FadeColor.White, 3F), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.FadeTo(FadeColor.Black, 5F), null, null);

            // Guildenstern and rosencrantz turn to ophelia unconditionally, and laertes does so
            // only under his guard. These three steps run on both arms of the allocated_1285 check
            // that follows.
            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("guildenstern"),
                                      new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("rosencrantz"),
                                      new CharacterId("ophelia")), null, null);

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.LookAt(new CharacterId("laertes"),
                                          new CharacterId("ophelia")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // holds(allocated_1285) is called a second time instead of reusing the first result.
            // This one picks between the long arm, which ends in assertLogic(1400), and the short
            // arm, whose last steps are the "Places, everyone!" call and the guarded laertes look.
            if (holds(allocated_1285))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_startled")), null, null);

                // allocated_0 in the second slot recurs on most of ophelia's lines in this arm.
                // Where the third slot is null, only the second is filled.
                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           allocated_1277,
                                                           "What just happened?")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_theatrical1")), null, null);

                // Both arms of this check start their music with M_Fates_Sing_Sad_4. Only this arm
                // goes on to the _Resume states. After the arms rejoin, M_Fates_Sing_Sad_3_Resume
                // is the next music step on either path.
                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           allocated_1,
                                                           allocated_1278,
                                                           "Ophelia!")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_theatrical2")), null, null);

                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_1,
                                                           allocated_271,
                                                           "You've arrived!")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.LookAt(new CharacterId("ophelia"),
                                          new CharacterId("rosencrantz")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_rub_brow")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           allocated_27,
                                                           "What's... everyone... doing here?")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_stand")), null, null);

                // allocated_48 and allocated_381 match guildenstern's "That is, unless..." line
                // earlier in the branch.
                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_48,
                                                           allocated_381,
                                                           "Um, you mean you don't know? The show's nearly over!")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_stand")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_nod")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           allocated_1,
                                                           null,
                                                           "We're here for the final act, of sorts.")), null, null);

                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_1,
                                                           null,
                                                           "We all came here to see what you'd do next.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_shrug")), null, null);

                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_1,
                                                           null,
                                                           "After you've left this world, that is.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_think")), null, null);

                // rosencrantz fills only the third slot, with allocated_216. The two guildenstern
                // lines before it fill only the second, with allocated_1.
                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           null,
                                                           allocated_216,
                                                           "And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_neutral")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_hands_forward")), null, null);

                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_48,
                                                           allocated_224,
                                                           "Not that we have the final say in anything.")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           null,
                                                           null,
                                                           "Indeed. It's all up to <i>you</i>, love.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_neutral")), null, null);

                // The bold span is part of the text string, like the italic spans. It is passed
                // unchanged.
                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           null,
                                                           null,
                                                           "Consider this a <b>temporary space to explore what has been and might be.</b>")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           allocated_109,
                                                           "...So this is...")), null, null);

                // Music switches to M_Fates_Sing_Sad_2_Resume before ophelia's am_think. In this
                // arm the music moves through Sad_4, Sad_2_Resume, Sad_3_Resume, Sad_2_Resume and
                // Sad_4_Resume, in that order.
                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_think")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           null,
                                                           "...This is some kind of... curtain call?")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_nod")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           null,
                                                           "And if I leave here... then... all of this... will be over?")), null, null);

                // The em dashes are literal characters in the text string. This method handles
                // them like any other character.
                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           allocated_148,
                                                           "Time will move forward—and this will—be my fate?")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_nod")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           null,
                                                           allocated_391,
                                                           "Yes, that <i>would</i> seem to make good sense.")), null, null);

                // Both calls use LookAtWithBody rather than LookAt, with the characters swapped
                // between them: ophelia toward brit, then brit toward ophelia. Both pass No.
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("brit")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("brit"),
                                                  new CharacterId("ophelia")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("brit"),
                                        new AnimParamId("am_fold_arms")), null, null);

                // brit's first line fills both slots, with allocated_2 and allocated_85.
                // allocated_85 recurs on guildenstern's "taking this so seriously" line in the
                // debate.
                addDialogue(NewDialogue(new DialogueAction("brit",
                                                           allocated_2,
                                                           allocated_85,
                                                           "...Or, Option B, you could just stop thinking about it so hard.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("brit"),
                                        new AnimParamId("am_shake_head")), null, null);

                addDialogue(NewDialogue(new DialogueAction("brit",
                                                           allocated_2,
                                                           null,
                                                           "I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_neutral")), null, null);

                addDialogue(NewDialogue(new DialogueAction("brit",
                                                           allocated_1,
                                                           null,
                                                           "We're all here to see you off. Even the dead are here. Isn't that enough?")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_horrified")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_48,
                                                           allocated_105,
                                                           "The dead?")), null, null);

                // The ghost's am_gh_fade_in_slow passes No, and ophelia's am_stand after it passes
                // Default. Both come before the ghost's first line.
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ghost"),
                                        new AnimParamId("am_gh_fade_in_slow")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_stand")), null, null);

                // Every ghost line in this method is wrapped in italic tags inside its text
                // string.
                addDialogue(NewDialogue(new DialogueAction("ghost",
                                                           null,
                                                           allocated_202,
                                                           "<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("ghost")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           null,
                                                           "...")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_nod")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           allocated_439,
                                                           "I see.")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_neutral")), null, null);

                // Move is used here, not Teleport, with the gh_onstage marker ophelia was already
                // teleported to. The later repeat near the final look-ats also uses Move.
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Move(new CharacterId("ophelia"),
                                        (MarkerId)new StageMarkerId("gh_onstage")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           null,
                                                           "Then I won't waste this chance, everyone.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ophelia"),
                                        new AnimParamId("am_bow")), null, null);

                addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                           allocated_0,
                                                           null,
                                                           "I'm going to make the best decision I can.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("brit"),
                                        new AnimParamId("am_neutral")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_applause")), null, null);

                // Two steps fill both slots with allocated_1, guildenstern's line with
                // allocated_1279 and rosencrantz's with allocated_1280. M_Fates_Sing_Sad_4_Resume
                // is set between them.
                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_1,
                                                           allocated_1279,
                                                           "Hooraaaay!")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_nod")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           allocated_1,
                                                           allocated_1280,
                                                           "Marvelous. Let's get to it.")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_neutral")), null, null);

                // Issued only on this arm, after its last stage step. The short arm issues no
                // assertLogic before both arms rejoin at the IsPlayerAttending check.
                assertLogic(1400);
            }
            else
            {
                // The short arm: the pair look at ophelia, the music and the ghost fade-in start,
                // then two lines, "she's here" and "Places, everyone". No line from ophelia is
                // issued on this arm.
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAt(new CharacterId("guildenstern"),
                                          new CharacterId("ophelia")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAt(new CharacterId("rosencrantz"),
                                          new CharacterId("ophelia")), null, null);

                addStage(StageDirectionBlockType.Default,
                         _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("ghost"),
                                        new AnimParamId("am_gh_fade_in_slow")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_theatrical1")), null, null);

                // allocated_1 with allocated_1281, and allocated_1 with allocated_586 on
                // rosencrantz's reply. These slot values appear only on this arm.
                addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                           allocated_1,
                                                           allocated_1281,
                                                           "Aah, she's here, she's here!")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("rosencrantz"),
                                        new AnimParamId("am_nod")), null, null);

                addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                           allocated_1,
                                                           allocated_586,
                                                           "Places, everyone! Please! It's time for the final curtain call!")), null, null);

                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("guildenstern"),
                                        new AnimParamId("am_stand")), null, null);

                // The short arm's last step is ophelia turning to laertes when he is observing.
                // Otherwise it is an addNop.
                if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
                {
                    addStage(StageDirectionBlockType.Default,
                             _stageApi.LookAt(new CharacterId("ophelia"),
                                              new CharacterId("laertes")), null, null);
                }
                else
                {
                    addNop(null, null);
                }
            }

            // IsPlayerAttending is read as a property rather than checked for one character. It
            // has no else arm, so when it is false no step and no addNop is issued.
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(596);
            }

            // Placed after the allocated_1285 if/else, so it runs on both arms. With
            // IsPlayerAttending true, the run first issues assertLogic(596) and then this call.
            assertLogic(4026);

            // The debate starts here and is shared by both arms. Rosencrantz's am_theatrical2 and
            // two narration lines fill neither slot.
            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_theatrical2")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       null,
                                                       null,
                                                       "If you'll allow me, I shall set the scene.")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       null,
                                                       null,
                                                       "When we last left Ophelia, she was ready to use the Book of Fates to leave Elsinore with myself and Guildenstern, abandoning everyone to their respective fates.")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_stand")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                              new CharacterId("rosencrantz")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_big_laugh")), null, null);

            // allocated_1 and allocated_108 match ophelia's accepting line earlier in this branch.
            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       allocated_108,
                                                       "I must admit, I'm a <i>tad</i> biased towards this proposal.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_applause")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       allocated_1396,
                                                       "Me, too! We'll have so much fun, Ophelia. It really is a massive world out there, you know!")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "And after a while, you just cease caring about anything you leave behind. It's simple! Just crunch it all down into a little ball of nothingness!")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_neutral")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_nod")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       null,
                                                       "Nary so much as a 'goodbye' wave. That's how we like to travel.")), null, null);

            // horatio is not guarded. His am_shrug, ophelia's turn toward him and his line are
            // issued on every run of this branch.
            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("horatio"),
                                    new AnimParamId("am_shrug")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("ophelia"),
                                      new CharacterId("horatio")), null, null);

            addDialogue(NewDialogue(new DialogueAction("horatio",
                                                       allocated_0,
                                                       allocated_12,
                                                       "Hm. I must say, this is an option I myself have pursued a few times.")), null, null);

            // Five laertes steps follow, each with its own IsCharacterObserving check: a turn,
            // am_enough, a line, am_fold_arms and a second line. With laertes not observing, all
            // five become addNop calls, and ophelia's LookAtWithBody toward gertrude is the next
            // real step.
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("laertes")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("laertes"),
                                        new AnimParamId("am_enough")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_2,
                                                           allocated_294,
                                                           "So that's it? You're off to go enjoy yourself across Europe as the rest of us die here?")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("laertes"),
                                        new AnimParamId("am_fold_arms")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_0,
                                                           null,
                                                           "I thought you a stronger woman than that, Ophelia. I would never in all my life abandon you.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // gertrude's steps are not guarded, unlike the laertes steps on either side of them.
            // Her am_rub_brow and both lines, each with allocated_15 in the second slot, are
            // issued on every run of this branch.
            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                              new CharacterId("gertrude")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("gertrude"),
                                    new AnimParamId("am_rub_brow")), null, null);

            addDialogue(NewDialogue(new DialogueAction("gertrude",
                                                       allocated_15,
                                                       allocated_17,
                                                       "He's right, Ophelia. Certainly none of us are perfect. It could be argued that few of us are good. But I am... afraid to die.")), null, null);

            addDialogue(NewDialogue(new DialogueAction("gertrude",
                                                       allocated_15,
                                                       null,
                                                       "Please. I've always loved you like my own daughter. Don't abandon me now. You have a responsibility to us, just as we did to you.")), null, null);

            // Two more laertes steps, a turn and the "Responsibility" line, each under its own
            // guard. When laertes is absent they become two addNop calls, and ophelia's
            // am_fold_arms follows gertrude's lines.
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("laertes")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_2,
                                                           allocated_503,
                                                           "Yes. Responsibility. That's the word.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // Ophelia's reply, two lines with allocated_15 and a third with allocated_0, is
            // unguarded. It is issued even when the laertes lines it answers were replaced by
            // addNop.
            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ophelia"),
                                    new AnimParamId("am_fold_arms")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       allocated_15,
                                                       allocated_117,
                                                       "Irresponsible? That's what you think this choice is? I never <i>asked</i> to be here!")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       allocated_15,
                                                       null,
                                                       "Is it so selfish of me to seek out some happiness in this miserable situation?")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ophelia"),
                                    new AnimParamId("am_neutral")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       allocated_0,
                                                       null,
                                                       "<i>You</i> went to Paris for that same reason, didn't you? To escape Elsinore. To be free.")), null, null);

            // This music change and Delay(2F) run whether or not polonius is observing. Only the
            // polonius steps after them are guarded.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_3_Resume")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2F), null, null);

            // Nine polonius steps each carry their own guard: a turn, seven lines and
            // am_bury_head. When polonius is not observing, all nine become addNop calls, and the
            // next step issued is laertes's "..." line or its addNop.
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("polonius")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_0,
                                                           allocated_22,
                                                           "My sweet.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_0,
                                                           null,
                                                           "I told your brother this once, a long time ago.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_0,
                                                           null,
                                                           "To thine own self be true.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_0,
                                                           null,
                                                           "It's true now more than ever. Even if—")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // The only polonius step in this run that passes Default. The turn and the seven lines
            // each pass No or go through addDialogue.
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("polonius"),
                                        new AnimParamId("am_bury_head")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_15,
                                                           allocated_263,
                                                           "Even if it means I'll never see my beloved daughter again.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_15,
                                                           null,
                                                           "If you think this is the fate you desire, then I am powerless to tell you otherwise.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addDialogue(NewDialogue(new DialogueAction("polonius",
                                                           allocated_0,
                                                           null,
                                                           "Just know that I have always loved you with everything in my heart, and I would gladly die if it brought you eternal happiness.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // laertes's "..." line and the seven laertes steps after the Delay(1F) are guarded one
            // by one. The Delay itself is not guarded, so it is issued even when all eight laertes
            // steps become addNop.
            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_0,
                                                           null,
                                                           "...")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("laertes"),
                                        new AnimParamId("am_nod")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("laertes")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("laertes"),
                                        new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_0,
                                                           allocated_22,
                                                           "I suppose Father's right.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_0,
                                                           null,
                                                           "I did try to leave for Paris to make a new life for myself.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("laertes"),
                                        new AnimParamId("am_shrug")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addDialogue(NewDialogue(new DialogueAction("laertes",
                                                           allocated_0,
                                                           null,
                                                           "And perhaps, if I had succeeded, none of these horrible worlds would have come to pass.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // Ten hamlet steps follow, each under its own guard: three animations, a turn and six
            // lines. With hamlet not observing, ten addNop calls are issued, and the music change
            // to M_Fates_Sing_Sad_2_Resume is the next real step.
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("hamlet"),
                                        new AnimParamId("am_rub_brow")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                                  new CharacterId("hamlet")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // allocated_13 fills the second slot of hamlet's first two lines. The later ones use
            // allocated_0, and the "make something good" line adds allocated_14 in the third slot.
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_13,
                                                           allocated_564,
                                                           "Go, Ophelia.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_13,
                                                           null,
                                                           "You were the only thing worth living for.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_0,
                                                           null,
                                                           "If you leave Elsinore, then the rest of us might as well perish, in my humble opinion.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.Default,
                         _stageApi.Play(new CharacterId("hamlet"),
                                        new AnimParamId("am_neutral")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_0,
                                                           allocated_14,
                                                           "I— think I could make something good and useful of myself, had I lived. But I'll never know for sure.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_0,
                                                           null,
                                                           "And that is not an obligation you bear me: to trade your own destiny for mine.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("hamlet"),
                                        new AnimParamId("am_point")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addDialogue(NewDialogue(new DialogueAction("hamlet",
                                                           allocated_0,
                                                           null,
                                                           "So, go. Go, and live.")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            // The music change and guildenstern's Move are unguarded. They follow the hamlet block
            // whether it issued real steps or addNop calls.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_2_Resume")), null, null);

            // Move, not Teleport. gh_onstage_2f is a different marker from the gh_onstage and
            // gh_onstage_3f used for ophelia and the ghost.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.Move(new CharacterId("guildenstern"),
                                    (MarkerId)new StageMarkerId("gh_onstage_2f")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_shrug")), null, null);

            // hamlet's am_stand is guarded like his other steps. It sits between two unguarded
            // guildenstern steps, so with hamlet absent an addNop is issued at this spot.
            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.Play(new CharacterId("hamlet"),
                                        new AnimParamId("am_stand")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_48,
                                                       allocated_85,
                                                       "Pfft. You're all taking this so <i>seriously.</i>")), null, null);

            // The same MoveToCharStab call as in the opening, now with rosencrantz first and
            // guildenstern second. It passes No.
            addStage(StageDirectionBlockType.No,
                     _stageApi.MoveToCharStab(new CharacterId("rosencrantz"),
                                              new CharacterId("guildenstern")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_48,
                                                       allocated_148,
                                                       "I admit, it rather takes me by surprise, Guilda.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_theatrical2")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_48,
                                                       null,
                                                       "No wonder you're all shanking each other and soliloquizing all over the place!")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_nod")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_48,
                                                       null,
                                                       "Let's begone from this place. All three of us.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_stand")), null, null);

            // guildenstern turns toward ophelia with Default and ophelia toward rosencrantz with
            // No. Both turns come before the "advice" line with allocated_1 and allocated_537.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.LookAtWithBody(new CharacterId("guildenstern"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("ophelia"),
                                              new CharacterId("rosencrantz")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       allocated_537,
                                                       "Ophelia, let me give you a little advice, Guildenstern Special Style:")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_enough")), null, null);

            // One of two bold spans in the pair's lines in this branch. The other is in
            // guildenstern's "come with us" offer.
            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "<b>You aren't responsible for the horrible things anyone does to anyone else.</b>")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "So stop thinking about it, and just enjoy yourself!")), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_neutral")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_hands_on_hips")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_nod")), null, null);

            // allocated_733 in the third slot matches rosencrantz's "Horatio is a handsome man"
            // line in the opening conversation.
            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       allocated_733,
                                                       "Truly, that's <i>all</i> that matters in this world.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_think")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "That, and understanding exactly how many sweetrolls you can eat before you puke.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_fold_arms")), null, null);

            // From here to "Shall we go?", each line carries allocated_1 in the second slot and
            // null in the third.
            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       null,
                                                       "Thirteen. Thirteen is that number.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("rosencrantz"),
                                    new AnimParamId("am_stand")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("guildenstern"),
                                      new CharacterId("rosencrantz")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("guildenstern"),
                                    new AnimParamId("am_neutral")), null, null);

            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       null,
                                                       "Let's see if we can reach fourteen tonight!")), null, null);

            addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                       allocated_1,
                                                       null,
                                                       "Agreed. Shall we go?")), null, null);

            // M_Fates_Sing_Sad_4_Resume and a Delay(3F) come before ophelia's LookAt toward the
            // ghost. The ghost's two lines then follow.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_4_Resume")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3F), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAt(new CharacterId("ophelia"),
                                      new CharacterId("ghost")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ghost",
                                                       null,
                                                       allocated_1259,
                                                       "<i>Think carefully upon this, Ophelia.</i>")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ghost",
                                                       null,
                                                       null,
                                                       "<i>You can never turn back.</i>")), null, null);

            // am_gh_fade_out_slow passes No. It is followed by four Delay(1F) steps, with the
            // M_Nothing music, ophelia's "..." line and her Move placed between them.
            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ghost"),
                                    new AnimParamId("am_gh_fade_out_slow")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);

            // Ophelia's silent line fills neither slot. It sits between two unguarded Delay(1F)
            // steps.
            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       null,
                                                       null,
                                                       "...")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);

            addStage(StageDirectionBlockType.Default,
                     _stageApi.Move(new CharacterId("ophelia"),
                                    (MarkerId)new StageMarkerId("gh_onstage")), null, null);

            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1F), null, null);

            // Up to ten characters turn to ophelia with LookAtWithBody, all passing No. polonius,
            // hamlet and laertes keep their guards. bernardo, brit, gertrude, horatio, claudius,
            // rosencrantz and guildenstern turn on every run.
            if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("polonius"),
                                                  new CharacterId("ophelia")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("bernardo"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("brit"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("gertrude"),
                                              new CharacterId("ophelia")), null, null);

            if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("hamlet"),
                                                  new CharacterId("ophelia")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("horatio"),
                                              new CharacterId("ophelia")), null, null);

            if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
            {
                addStage(StageDirectionBlockType.No,
                         _stageApi.LookAtWithBody(new CharacterId("laertes"),
                                                  new CharacterId("ophelia")), null, null);
            }
            else
            {
                addNop(null, null);
            }

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("claudius"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("rosencrantz"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.LookAtWithBody(new CharacterId("guildenstern"),
                                              new CharacterId("ophelia")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ophelia"),
                                    new AnimParamId("am_nod")), null, null);

            // Both of ophelia's closing lines fill only the third slot, with allocated_1283 and
            // then allocated_1284. An am_think is issued between them.
            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       null,
                                                       allocated_1283,
                                                       "Thank you, everyone.")), null, null);

            addStage(StageDirectionBlockType.No,
                     _stageApi.Play(new CharacterId("ophelia"),
                                    new AnimParamId("am_think")), null, null);

            addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                       null,
                                                       allocated_1284,
                                                       "I think I know what I ought to know, now.")), null, null);

            // M_Fates_Sing_Sad_1 is the last music state set in this branch, and the only use of
            // it in the method.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_1")), null, null);

            // Both assertLogic calls come after the last dialogue line and before EndingGameOver.
            // Neither is guarded, so both run on every pass through this branch.
            assertLogic(1047);

            assertLogic(3976);

            // The ending step takes an EndingId string and the text "Continue?", and passes
            // Default. It is the last add call on this path.
            addStage(StageDirectionBlockType.Default,
                     _stageApi.EndingGameOver(new EndingId("END_RosAndGuil"),
                                              "Continue?"), null, null);

            // Without this return, control would fall out of the allocated_1293 block into the
            // Stop calls below. The offer would be repeated and retractLogic and the yes/no prompt
            // would run after the ending.
            return;
        }

        // Reached only when allocated_1293 does not hold. The path opens with the same Stop calls,
        // block types and offer lines as the branch above.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.Stop(new CharacterId("guildenstern")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Stop(new CharacterId("rosencrantz")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_48,
                                                   allocated_381,
                                                   "That is, unless...")), null, null);

        addStage(StageDirectionBlockType.Default,
                 _stageApi.LookAt(new CharacterId("guildenstern"),
                                  new CharacterId("ophelia")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_point")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("rosencrantz"),
                                  new CharacterId("guildenstern")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_48,
                                                   null,
                                                   "...you wanted to <b>come with us.</b>")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.LookAt(new CharacterId("rosencrantz"),
                                  new CharacterId("ophelia")), null, null);

        // The only step in the shared opening of the offer that the allocated_1293 branch does not
        // have: an am_think on rosencrantz before his "fascinating idea" line.
        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_think")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   allocated_48,
                                                   allocated_2244,
                                                   "Oh, what a fascinating idea! You see, Guilda's taken quite the shine to you.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_stand")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_1,
                                                   null,
                                                   "You're already color-complementary to the two of us, as trios go!")), null, null);

        // Here this path parts from the branch above. Ophelia hesitates with allocated_136 in the
        // third slot instead of accepting, and the pair's persuasion follows.
        addDialogue(NewDialogue(new DialogueAction("ophelia",
                                                   null,
                                                   allocated_136,
                                                   "W-well, I was in the middle of something rather important.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_hands_on_hips")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_2,
                                                   null,
                                                   "More important than <i>us?</i> Unlikely.")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("rosencrantz"),
                                new AnimParamId("am_neutral")), null, null);

        addDialogue(NewDialogue(new DialogueAction("rosencrantz",
                                                   null,
                                                   null,
                                                   "Come, now. Put that aside and live a little.")), null, null);

        // Passes Default, while the opening use of the same call with the same two characters
        // passes No.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.MoveToCharStab(new CharacterId("guildenstern"),
                                          new CharacterId("ophelia")), null, null);

        // allocated_2246 picks only the wording of the line: "ship" when it holds, "pond" when it
        // does not. Both arms pass allocated_1 and allocated_521 and differ in the text string
        // alone, so exactly one of the two lines is added.
        if (holds(allocated_2246))
        {
            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       allocated_521,
                                                       "Back on the ship... you told me that <b>time is repeating for you.</b>")), null, null);
        }
        else
        {
            addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                       allocated_1,
                                                       allocated_521,
                                                       "Back by the pond... you told me that <b>time is repeating for you.</b>")), null, null);
        }

        // Two unguarded lines with allocated_1 in the second slot follow the ship or pond line,
        // with an am_shrug between them.
        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_1,
                                                   null,
                                                   "So simply come back and try it all again, why don't you?")), null, null);

        addStage(StageDirectionBlockType.No,
                 _stageApi.Play(new CharacterId("guildenstern"),
                                new AnimParamId("am_shrug")), null, null);

        addDialogue(NewDialogue(new DialogueAction("guildenstern",
                                                   allocated_1,
                                                   null,
                                                   "You've got forever, after all. But this is our <i>only</i> lifetime!")), null, null);

        // The only retractLogic call in the method. No assertLogic call is issued on this path. It
        // comes after the last dialogue line and just before the prompt.
        retractLogic(950);

        // The HEventId string repeats the SC_GUILD_Leaving suffix in this method's own name. The
        // prompt text is a plain question string. This is the last statement reached on the
        // fall-through path.
        addStage(StageDirectionBlockType.Default,
                 _stageApi.YesNoPrompt(new HEventId("SC_GUILD_Leaving"),
                                       "Leave with Rosencrantz and Guildenstern?"), null, null);
    }

}
