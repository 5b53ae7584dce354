/*
 * Builds one shipboard scene as an ordered run of addStage and addDialogue calls, with no loops
 * and no early return. Stage calls wrap values from _stageApi methods such as LookAt, Play,
 * MoveToCharStab, Delay and PostCharacterDeath, built from string ids. Each spoken line becomes a
 * DialogueAction, is wrapped by RuntimeAction.NewDialogue and is handed to addDialogue. The path
 * is chosen by holds tests on allocated_1628, allocated_1633 and allocated_1634 in that order,
 * each followed by a test on allocated_1629, with smaller holds checks for single lines or short
 * passages inside. Every death is framed by a fixed group of assertLogic ids for that character,
 * and every call ends with the same closing logic calls, two of the groups gated on
 * _scriptApi.IsPlayerAttending.
 */
using System.Linq;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

using Elsinore.Game;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
/// <summary>
/// The method reads as a fixed script. The if/else-if chain below runs exactly one top-level branch
/// per call: the first of allocated_1628, allocated_1633 and allocated_1634 that holds, or the
/// final else when none does. After that branch the shared closing calls always run. Within a
/// branch, the order of addStage and addDialogue calls is the order they are issued, so moving a
/// call moves that beat in the scene.
/// </summary>
public void Invoke_PIRATE_Mutiny__SC_PIRATE_Mutiny__1()
{
    // First top-level test. When it holds, allocated_1629 picks between a path where Grace spares
    // everyone and returns them to Denmark, and a path where Hamlet, Rosencrantz and Guildenstern
    // all die. The choice is visible in the code: only the second arm issues PostCharacterDeath
    // calls.
    if (holds(allocated_1628)) {
        // allocated_1629 is tested inside all four top-level branches. In the first three it
        // chooses between two whole sub-scripts. In the final else it chooses only a middle
        // section, and both arms rejoin for a shared ending.
        if (holds(allocated_1629)) {
            // This opening runs from Grace's LookAt through the allocated_1630 reveal. It appears
            // word for word at the start of both arms of the allocated_1633 branch. An edit made
            // here has to be repeated in those two places to keep the three openings alike.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            // The first argument to addStage is always StageDirectionBlockType.No or
            // StageDirectionBlockType.Default. This method only forwards it. The value chosen for
            // each call is part of the script, so a call copied elsewhere should keep its block
            // type.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("murphy"), new CharacterId("hamlet")));
            {
                // DialogueAction gets the speaker as a plain string matching the CharacterId
                // strings used in the stage calls, then two arguments that are each an allocated_
                // field or null, then the line text. The surrounding braces scope expr and action,
                // so the same local names are reused for every line without clashing.
                DialogueAction expr = new DialogueAction("grace", null, allocated_635, "...Well, well. Time for the masks t'come off.");
                // Every spoken line in this method goes through the same three steps: build a
                // DialogueAction, wrap it with RuntimeAction.NewDialogue, and pass the wrapper to
                // addDialogue.
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                // addDialogue receives null as its second argument at every call in this method.
                // Only the wrapped action differs from line to line.
                addDialogue(action, null);
            }
            // Play pairs a CharacterId with an AnimParamId built from an am_ string. The strings
            // are passed as written, with no check in this method. A misspelt id reaches the stage
            // side unchanged.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_applause")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Well played, everyone.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // The StageMarkerId is explicitly cast to MarkerId before the call. ExitWalk later
            // passes a RoomId through the same cast, so both kinds of destination use the one
            // MarkerId parameter type. The pirate is sent to UpperDeck5 in every branch that opens
            // with this beat.
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("pirate"), (MarkerId) new StageMarkerId("UpperDeck5")));
            // am_force_idle with Default comes just before the next animation on Hamlet. The same
            // pairing precedes am_death_side and am_death elsewhere in this method. Keep the pair
            // together if either call is moved.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            {
                // Hamlet's line carries allocated_48 and allocated_268. The identical call recurs
                // in each copy of this opening, so the arguments of all copies should stay in
                // step.
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, allocated_268, "W-what?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace is returned to am_neutral after the applause. Rosencrantz and Guildenstern
            // then turn to Hamlet, so all three face him before the reveal sub-branch.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            // Only Guildenstern's LookAt here uses Default. Rosencrantz's uses No, and both are
            // issued before the reveal starts.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            // allocated_1630 chooses who reveals the plot. When it holds, Rosencrantz and
            // Guildenstern say Ophelia told them. Otherwise Rosencrantz asks what is happening and
            // Grace makes the accusation. Both arms end with Hamlet looking at Ophelia and
            // speaking with allocated_28 and allocated_1614, so the code after the branch reads
            // the same either way. This sub-branch is repeated unchanged in both allocated_1633
            // arms.
            if (holds(allocated_1630)) {
                // In this arm Rosencrantz folds her arms before speaking, and Guildenstern takes
                // am_hands_on_hips before hers. Each Play precedes the line it goes with.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_1, allocated_85, "Ophelia told all of us about your plans.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                // Guildenstern's pose and line follow Rosencrantz's directly, with no LookAt
                // between them. Both speakers already face Hamlet from the LookAt calls issued
                // before the branch.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_1, allocated_99, "Women talk, you know!");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                // Hamlet turns to Ophelia before shaking his head. This leaves him facing her at
                // the close of this arm, as at the close of the other arm.
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    // The same speaker and allocated_ arguments close the other arm as well. Only
                    // the text differs: "Why? Why would you tell them?" here, against "Ergh..."
                    // there.
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Why? Why would you tell them?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            else {
                // In the arm where allocated_1630 fails, Rosencrantz is confused rather than
                // accusing. This takes allocated_48 with a null third argument.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, null, "Yes, what on earth is happening?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                // Only this arm moves Grace into stab position before her accusation. The other
                // arm leaves her where she is until the later MoveToCharStab calls.
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
                {
                    // allocated_1615 is paired with Grace's "Princey" line here. It also
                    // accompanies her "...Yer more than you seem." line in the allocated_1634 and
                    // final branches.
                    DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_1615, "Heard about yer little plan to overthrow me, Princey.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                // Grace nods before the second half of her accusation. The following line has a
                // null third argument, like most continuation lines in this method.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_1, null, "Luckily, yer lass Ophelia here tipped me off ahead o' time.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                // Hamlet is pointed at Ophelia here. Then Guildenstern reacts to the word mutiny.
                // Then the same LookAt is issued again just before Hamlet's own line, so his gaze
                // target before speaking is set regardless of what happened in between.
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                // am_horrified on Guildenstern is issued with No before her "A mutiny?" line. The
                // same reaction is reused later when the letter is mentioned.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_89, "A mutiny?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    // Hamlet addresses Ophelia by name here. The allocated_1630 arm has him speak
                    // to her without naming her.
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Ergh. Why would you betray my confidence, Ophelia?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            {
                // This line is the first point where the allocated_1628 spared path differs from
                // the allocated_1633 spared path. Here Hamlet says "After they lied to me"; the
                // other has "All of you have lied to me". The speaker arguments are the same.
                DialogueAction expr = new DialogueAction("hamlet", allocated_28, null, "After they lied to me, nearly costing me my <i>life</i>...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace looking at Rosencrantz exists only in this copy of the path. The
            // allocated_1633 copy goes straight to Guildenstern's LookAt calls.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("rosencrantz")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            // Guildenstern and then Rosencrantz each get am_neutral followed by am_stand. The four
            // calls appear in the same order in the allocated_1633 copy.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            {
                // allocated_0 is the second argument on most of the calmer lines in this scene.
                // allocated_48 goes with the startled ones, such as "W-what?" and "A mutiny?".
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_49, "What do you mean, Hamlet?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Delay takes a float. The values used in this method are 1.0f, 2.0f, 5.0f and 6.5f,
            // and 5.0f and 6.5f appear only right after am_dagger_stab calls. This 2.0f Delay sits
            // between Guildenstern's question and Hamlet's answer.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("guildenstern")));
            // The third argument is an F# option. new FSharpOption<string>("stand") builds Some
            // "stand". A later Play on Hamlet passes null, which is F#'s None, together with a
            // string array holding the same "stand". The two calls share that string, so renaming
            // it in one call means renaming it in the other.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")),  new FSharpOption<string>("stand"));
            {
                // Hamlet's explanation is split over two dialogue calls. The first carries
                // allocated_85 and the second a null third argument, which is the usual pattern
                // here for a follow-on line by the same speaker.
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_85, "...That letter. The one my uncle gave you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, null, "Inside, I found a warrant for my own death—orders for me to be executed upon arrival in England.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // This Play gives null for the optional third argument and a one-element string array
            // { "stand" } as a fourth. It pairs with the earlier "stand" option on Hamlet's
            // am_stand. Hamlet's am_enough is the only call in this stretch that passes the array.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null, new string[] { "stand" });
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_1616, "I <i>trusted</i> you both.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern's am_horrified and Rosencrantz's am_step_back are both issued with No
            // just before Rosencrantz's "W-what?!". Both reactions precede the line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_163, "W-what?!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern shakes her head and then denies knowing the letter's contents. A
            // separate am_stand before her follow-on line returns her to standing.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
            {
                // allocated_1617 is used only on this denial line, here and in the allocated_1633
                // copy.
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_1617, "We didn't know about the contents of the letter. I swear to you, Hamlet.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, null, "If we thought we were delivering something like that...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz's am_stand and LookAtWithBody are both Default. She is standing and
            // facing Guildenstern before the am_shrug and her line.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            // LookAtWithBody appears only in this exchange, once in each direction between
            // Rosencrantz and Guildenstern, in both spared paths. Every other turn in the method
            // uses LookAt.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, allocated_588, "Certainly, there are <i>far</i> less convoluted ways to murder someone.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern turns fully back to Rosencrantz with LookAtWithBody. This completes the
            // pair started on Rosencrantz's side.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("rosencrantz")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_12, "My thoughts exactly! Like pushing Hamlet overboard and making it look like an accident!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // am_theatrical1 on Rosencrantz comes before her line about staging an attack. The
            // same animation is later used on Guildenstern in the allocated_1628 killing path.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, null, "Or staging an attack on the ship!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace's am_rub_brow plays alongside Guildenstern's am_think, both with No. Grace
            // reacts while the banter goes on, before she steps in.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_rub_brow")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_2, null, "Or poisoning his dinner...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz gets am_stand and am_nod back to back before her last suggestion. The
            // same two calls and the same line appear in the allocated_1633 copy.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_108, "What about strangling him in his sleep?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace walks to Guildenstern with MoveToCharTalk, as Default, before cutting the
            // banter off. She is by Guildenstern when she speaks.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("guildenstern")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_85, "Are you idiots done?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // After Grace's interruption, Guildenstern is set back to am_neutral. Both Rosencrantz
            // and Guildenstern are turned to Grace before Guildenstern answers.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_1, allocated_89, "Oh, I suppose. Just sort of lost in thought, there. Where were we?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace returns to am_neutral before the line where she reconsiders. That line uses
            // null for both of the middle DialogueAction arguments.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Despite promising Ophelia I wouldn't hurt you lot, I find myself reconsiderin'.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace is moved to Hamlet's stab position with No before her threat. She is moved
            // there again with Default before drawing the dagger. Both calls name the same target.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_98, "Maybe I'll just take a coupla hands off.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            // Grace draws but never stabs in this path, and the path issues no PostCharacterDeath.
            // Ophelia's plea follows at once.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_draw")));
            // Ophelia folds her arms before her first line in this path. allocated_1618 is used
            // only on that line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_1618, "Grace. Please don't.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            {
                // allocated_1600 accompanies only Grace's "Still aching for his sword?" line, here
                // and in the allocated_1633 copy.
                DialogueAction expr = new DialogueAction("grace", null, allocated_1600, "Wot? Still aching for his sword?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                // These four lines run Ophelia, Grace, Ophelia with no stage calls between them.
                // The speakers keep the positions and looks set before Ophelia's plea.
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "You can't harm him. He's important to me, and to his country.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_12, "Not even a little slice? What about a thumb? Surely he can get by with just <i>one</i> thumb up his arse.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_1, allocated_177, "Not even a thumb.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet folds his arms before his only line with allocated_126. That argument does
            // not appear elsewhere in this method outside the matching copy.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_126, allocated_85, "I resent that statement.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace turns back to Hamlet and shakes her head before answering him. allocated_1313
            // rides on this line and on several of her dismissive lines in the killing paths.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_1313, "I didn't ask yeh, Royal Pain.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Ophelia gets am_shake_head then am_neutral before her line about stones. Both are
            // issued with No.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("ophelia", null, allocated_57, "It appears my three companions have their own stones to cast at one another.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern nods while both companions turn to Grace. Only the last LookAt is
            // Default before Guildenstern's "What she said!".
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, null, "Uh, yes! What she said!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz's am_theatrical_bow comes before her formal apology, which carries
            // allocated_1619. Guildenstern's am_hands_forward follows for her plea.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical_bow")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_1619, "We apologize <i>so</i> very humbly for this inconvenient disturbance, your pirate ladyship.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_39, "Additionally, <i>please</i> don't kill us.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace turns to Hamlet and gives a silent "..." line before her verdict. This gives
            // her a beat before she speaks.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace's verdict is split over two lines: allocated_22 on the first, and a null third
            // argument on the continuation.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_22, "Yer lucky to owe yer life to this woman, Prince.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, null, "She's at least got a drop of integrity. The rest of yeh, not so much.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace shrugs and then promises to return everyone to Denmark with allocated_651. The
            // same argument goes with her "leave yeh on Danish shores" line in every killing path.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_651, "I'll return you all to Denmark.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet is reset to am_neutral before Grace leaves. The earlier am_fold_arms is not
            // left on him for his closing lines.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            // ExitWalk sends Grace to the RoomId captain_quarters. Her parting line is added after
            // the exit call, as in every path in this method, so in the sequence it comes after
            // her exit starts.
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Mercy is a gift I don't often grant. Yer all fortunate today.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet's closing lines are split by a Play to am_neutral. He rubs his brow for the
            // first line and is back to neutral for "Back we go, then."
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_22, "Mercy means returning to Elsinore? Certainly doesn't <i>feel</i> that way.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, null, "Back we go, then.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
        else {
            // This arm opens with Rosencrantz walking to Grace and prompting her, and the pirates
            // closing on Hamlet. The allocated_1634 branch's else arm repeats it unchanged through
            // Rosencrantz's promise of payment in Denmark.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("rosencrantz"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, allocated_1551, "...Now's your chance, Lady Grace.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // pirate2 and murphy approach Hamlet with No here, then Guildenstern walks to Grace
            // with Default before her line.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("murphy"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_2, allocated_243, "He won't come easily.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet stands while the pirate runs to UpperDeck5. Both are issued with No right
            // before Hamlet's confused line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("pirate"), (MarkerId) new StageMarkerId("UpperDeck5")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, allocated_268, "W...what? What's going on?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz and Guildenstern turn to Hamlet and Rosencrantz folds her arms, all with
            // No, before her insult.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, null, "We were alerted to your plan, Hamlet. You uncouth, lackless, friendless fool.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace nods and moves into stab position before telling Hamlet of the bargain.
            // allocated_322 is used only on this line and its copy.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_322, "Yer ladies here have struck a bargain. They've offered me gold for yer head.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet steps back and Rosencrantz is reset to neutral. Hamlet's silent "..." then
            // leaves a beat before the stab.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet's death is staged in this order: Grace moves and stabs, a 5.0f Delay,
            // Rosencrantz reacts with am_horrified, Hamlet gets am_force_idle and then
            // am_death_side. Only then is the death posted. The allocated_1634 else arm uses the
            // same order.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_stab")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(5.0f));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_horrified")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death_side")));
            // assertLogic(973) comes just before PostCharacterDeath for hamlet, and 343, 373, 586,
            // 708, 717, 850 and 865 just after. This exact group follows every hamlet
            // PostCharacterDeath in this method. A change to it has to be repeated in each place
            // Hamlet dies.
            assertLogic(973);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
            assertLogic(343);
            assertLogic(373);
            assertLogic(586);
            assertLogic(708);
            assertLogic(717);
            assertLogic(850);
            assertLogic(865);
            // Guildenstern hangs her head before mourning Hamlet. allocated_1329 is used only with
            // that line.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_1329, "Hamlet...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                // Rosencrantz's "A-ah... no... " keeps its trailing space in the string passed to
                // DialogueAction. Text here is forwarded unchanged, including the <i> tags used
                // elsewhere.
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_22, "A-ah... no... ");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace turns to Rosencrantz before raising payment. allocated_1620 is paired only
            // with this line.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("rosencrantz")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1620, "Now, ladies. As to the matter of yer payment.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Both companions turn to Grace and stand. Rosencrantz nods with Default before
            // promising payment in Denmark.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", null, allocated_47, "I...It'll be arranged upon arrival at Denmark.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                // This Grace line is where this path leaves the shared opening. The allocated_1634
                // else arm instead has Grace laugh at the promise, and Rosencrantz and
                // Guildenstern survive there.
                DialogueAction expr = new DialogueAction("grace", null, null, "You think me a fool?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                // Rosencrantz and Guildenstern name the King as the true payer. Grace then answers
                // that she already knows, which leads into their deaths.
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_0, null, "Not quite. You see, there's someone <i>else</i> who wanted Hamlet dead.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical1")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, null, "The King!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("guildenstern")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_151, "Oh, I know <i>all</i> about it, loves.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern stands and Grace shrugs before Grace describes her code. Both are
            // issued with No.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "I don' have much in th'way of integrity, but I <i>do</i> have a code o' sorts.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // pirate2 is moved to Guildenstern and murphy to Rosencrantz. Later, murphy stabs and
            // Rosencrantz dies, then pirate2 stabs and Guildenstern dies, matching these pairings.
            // Swapping the targets here would put each attacker beside the wrong victim.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("rosencrantz")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_85, "An' that code stipulates that friends don't betray friends.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz steps back and Grace takes am_enough before her line about the letter.
            // Both are issued with No.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_enough")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, null, "That letter you bore... I canna' allow you to pollute any shore ever again.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Murphy's stab is followed by a 5.0f Delay, then Rosencrantz gets am_force_idle and
            // am_death, with Guildenstern reacting in between.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_dagger_stab")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(5.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_death")));
            // Rosencrantz's death uses 993 before PostCharacterDeath and 346, 376, 417, 589, 711,
            // 720 and 868 after it. The same group follows the other rosencrantz
            // PostCharacterDeath in the final else branch.
            assertLogic(993);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("rosencrantz")));
            assertLogic(346);
            assertLogic(376);
            assertLogic(417);
            assertLogic(589);
            assertLogic(711);
            assertLogic(720);
            assertLogic(868);
            {
                // Guildenstern's cry carries allocated_726. In the final else branch Rosencrantz
                // gives the same "No!—" with allocated_721.
                DialogueAction expr = new DialogueAction("guildenstern", null, allocated_726, "No!—");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // pirate2's stab is followed by the longest Delay in the method, 6.5f, before
            // Guildenstern is forced idle.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_stab")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(6.5f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_force_idle")));
            // Guildenstern's death uses 972 before PostCharacterDeath and 342, 412, 585, 707, 716,
            // 849 and 864 after it. The same group is used when she dies in the final else branch.
            assertLogic(972);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("guildenstern")));
            assertLogic(342);
            assertLogic(412);
            assertLogic(585);
            assertLogic(707);
            assertLogic(716);
            assertLogic(849);
            assertLogic(864);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_death_side")));
            // allocated_1631 only swaps Ophelia's reaction line. Both versions use allocated_0 and
            // allocated_177, and the same test with the same two lines appears in the
            // allocated_1633 killing path.
            if (holds(allocated_1631)) {
                {
                    DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_177, "... I should have known it would come to this.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            else {
                {
                    DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_177, "And to think I thought it might go better this time.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // Grace turns to Ophelia and challenges her. This exchange with Ophelia exists only in
            // this killing path, not in the allocated_1633 or allocated_1634 ones.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_12, "Now. You.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Do I have to worry about <i>you</i> overthrowing me, too?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Ophelia shrugs before her two-line answer. The continuation line passes a null third
            // argument.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_22, "Even if I wanted to, I've no means to do so.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "I'll be returned to the past soon regardless. This fate means little to me.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace's "Hmph" line uses allocated_1313. She is then reset to am_neutral, with
            // Default, before am_shake_fist starts her speech.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1313, "Hmph. Sounds like a lot of poetic nothing.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            // From am_shake_fist through the "trust my crew" line, the calls match the
            // allocated_1633 and allocated_1634 killing paths exactly. Each is followed by the
            // same allocated_1632 check.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_fist")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1621, "This is why I hate yeh all, the courtly, crowned lot. All yeh do is murder one another.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace's speech is three dialogue calls, each preceded by its own Play:
            // am_shake_fist, am_shrug, then am_fold_arms.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "Yeh speak so prettily. And it all amounts to nothin'.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "One day yer family, the next yer at each other's throats. Out here on the sea, I trust my crew more'n any one of you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // allocated_1632 adds one optional Grace line and nothing else. When it fails, the
            // script goes straight to her move toward LowerDeck3.
            if (holds(allocated_1632)) {
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1313, "I'd kill yeh all outright, but seein' as Ophelia here saw fit t'warn me in advance...");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // Grace moves to LowerDeck3 with Move, nods, speaks, and then exits to
            // captain_quarters. The allocated_1633 and allocated_1634 killing paths end with the
            // same four steps.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("grace"), (MarkerId) new StageMarkerId("LowerDeck3")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_651, "I'll be takin' this ship as my prize, an' I'll leave yeh on Danish shores.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                // This last line in the branch is added after Grace's exit call.
                DialogueAction expr = new DialogueAction("grace", null, null, "An' clean up this blood in the meantime, too. Stains the wood.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
    }
    else if (holds(allocated_1633)) {
        // This arm repeats the allocated_1628 spared path with two differences: Hamlet's "All of
        // you have lied to me" line, and no Grace LookAt at Rosencrantz. All other calls and
        // arguments match.
        if (holds(allocated_1629)) {
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("murphy"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_635, "...Well, well. Time for the masks t'come off.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_applause")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Well played, everyone.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // The pirate's run to UpperDeck5 and Hamlet's force-idle and step-back follow the same
            // order as in the other copies of this opening.
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("pirate"), (MarkerId) new StageMarkerId("UpperDeck5")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, allocated_268, "W-what?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            // The same allocated_1630 reveal sub-branch as in the allocated_1628 copy. The outcome
            // still depends on allocated_1629.
            if (holds(allocated_1630)) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_1, allocated_85, "Ophelia told all of us about your plans.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_1, allocated_99, "Women talk, you know!");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Why? Why would you tell them?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, null, "Yes, what on earth is happening?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_1615, "Heard about yer little plan to overthrow me, Princey.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_1, null, "Luckily, yer lass Ophelia here tipped me off ahead o' time.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_89, "A mutiny?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Ergh. Why would you betray my confidence, Ophelia?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            {
                // This text is the first difference from the allocated_1628 copy.
                DialogueAction expr = new DialogueAction("hamlet", allocated_28, null, "All of you have lied to me, nearly costing me my <i>life</i>...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Unlike the allocated_1628 copy, no Grace LookAt at Rosencrantz comes before these
            // two Guildenstern LookAt calls.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_49, "What do you mean, Hamlet?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Same 2.0f Delay before Hamlet turns to Guildenstern as in the first copy.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("guildenstern")));
            // The "stand" option here pairs with the { "stand" } array on Hamlet's later am_enough
            // call, as in the first copy.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")),  new FSharpOption<string>("stand"));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_85, "...That letter. The one my uncle gave you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, null, "Inside, I found a warrant for my own death—orders for me to be executed upon arrival in England.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Passes null for the option and the "stand" array, matching the Some "stand" on
            // Hamlet's earlier am_stand in this arm.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null, new string[] { "stand" });
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_1616, "I <i>trusted</i> you both.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_step_back")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_163, "W-what?!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_1617, "We didn't know about the contents of the letter. I swear to you, Hamlet.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, null, "If we thought we were delivering something like that...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            // LookAtWithBody again, used only in this exchange and its copy.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("rosencrantz"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, allocated_588, "Certainly, there are <i>far</i> less convoluted ways to murder someone.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("guildenstern"), new CharacterId("rosencrantz")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_12, "My thoughts exactly! Like pushing Hamlet overboard and making it look like an accident!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical1")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, null, "Or staging an attack on the ship!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_rub_brow")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_2, null, "Or poisoning his dinner...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_108, "What about strangling him in his sleep?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace walks to Guildenstern before "Are you idiots done?", as in the allocated_1628
            // copy.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("guildenstern")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_85, "Are you idiots done?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_1, allocated_89, "Oh, I suppose. Just sort of lost in thought, there. Where were we?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Despite promising Ophelia I wouldn't hurt you lot, I find myself reconsiderin'.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_98, "Maybe I'll just take a coupla hands off.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            // Grace draws the dagger here but never stabs, and this arm issues no
            // PostCharacterDeath.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_draw")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_1618, "Grace. Please don't.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1600, "Wot? Still aching for his sword?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "You can't harm him. He's important to me, and to his country.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_12, "Not even a little slice? What about a thumb? Surely he can get by with just <i>one</i> thumb up his arse.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_1, allocated_177, "Not even a thumb.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_126, allocated_85, "I resent that statement.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_1313, "I didn't ask yeh, Royal Pain.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("ophelia", null, allocated_57, "It appears my three companions have their own stones to cast at one another.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, null, "Uh, yes! What she said!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical_bow")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_1619, "We apologize <i>so</i> very humbly for this inconvenient disturbance, your pirate ladyship.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_forward")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_39, "Additionally, <i>please</i> don't kill us.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_22, "Yer lucky to owe yer life to this woman, Prince.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, null, "She's at least got a drop of integrity. The rest of yeh, not so much.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                // Same allocated_651 promise as in the first copy. Grace exits after it, and her
                // parting line follows the exit call.
                DialogueAction expr = new DialogueAction("grace", null, allocated_651, "I'll return you all to Denmark.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Mercy is a gift I don't often grant. Yer all fortunate today.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, allocated_22, "Mercy means returning to Elsinore? Certainly doesn't <i>feel</i> that way.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_0, null, "Back we go, then.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
        else {
            // When allocated_1633 holds but allocated_1629 does not, the opening and the
            // allocated_1630 reveal match the spared path. After Guildenstern turns to Grace, the
            // scene changes to Grace killing Hamlet.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("murphy"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_635, "...Well, well. Time for the masks t'come off.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_applause")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Well played, everyone.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("pirate"), (MarkerId) new StageMarkerId("UpperDeck5")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, allocated_268, "W-what?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            // Same reveal sub-branch as in the two spared copies. Both arms leave Hamlet facing
            // Ophelia before the code that follows.
            if (holds(allocated_1630)) {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_1, allocated_85, "Ophelia told all of us about your plans.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_1, allocated_99, "Women talk, you know!");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Why? Why would you tell them?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            else {
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));
                {
                    DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, null, "Yes, what on earth is happening?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_1, allocated_1615, "Heard about yer little plan to overthrow me, Princey.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_1, null, "Luckily, yer lass Ophelia here tipped me off ahead o' time.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));
                {
                    DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_89, "A mutiny?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
                {
                    DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_1614, "Ergh. Why would you betray my confidence, Ophelia?");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // This is where this arm departs from the spared copy. Guildenstern turns to Grace,
            // and Grace draws with No before her line about punishment, which carries
            // allocated_669.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_draw")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_669, "...For the dog who would throw his companions to the depths, I've a special punishment.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet stands and says a silent "..." before the stab. It is his last line in this
            // arm.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // am_dagger_stab_held_blood is used here, followed by a 1.0f Delay. The allocated_1628
            // killing path uses am_dagger_stab with 5.0f. Wherever the held-blood variant appears
            // in this method, a 1.0f Delay follows it.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_stab_held_blood")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            // Hamlet plays am_death_side without a preceding am_force_idle in this arm. A second
            // 1.0f Delay follows before Grace stands.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death_side")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            // The Hamlet death group again: 973 before the post, then the same seven ids after it.
            assertLogic(973);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
            assertLogic(343);
            assertLogic(373);
            assertLogic(586);
            assertLogic(708);
            assertLogic(717);
            assertLogic(850);
            assertLogic(865);
            // Rosencrantz and Guildenstern learn why Hamlet turned on them. allocated_148 and
            // allocated_530 appear only on these two lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_0, allocated_148, "Y-you mean—Hamlet—was going to have us killed?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Guildenstern stands and faces Rosencrantz, both with No, before her question.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("rosencrantz")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_530, "Why would he <i>do</i> that? What did we do to wrong him?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            // Ophelia walks to Guildenstern with Default. Then Rosencrantz, Guildenstern and Grace
            // all turn to her with No, so all three face Ophelia before she explains the letter.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_277, "He uncovered the truth of the letter from the King you two bore.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Ophelia's explanation is two lines separated by a shrug. The second passes a null
            // third argument.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "It asked for his execution.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Rosencrantz's am_startled appears only here. Guildenstern's am_hang_head goes with
            // her claim that the letter was sealed.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_startled")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_163, "<i>What?</i> Truly?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_630, "But I didn't know that! The letter was sealed, after all...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Ophelia turns to Grace, shakes her head and shrugs before the allocated_1631 line.
            // This prepares the same choice as in the allocated_1628 killing path.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            // Same allocated_1631 choice as in the allocated_1628 killing path. Here no Grace
            // challenge to Ophelia follows, and the scene goes straight to Grace's speech.
            if (holds(allocated_1631)) {
                {
                    DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_177, "... I should have known it would come to this.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            else {
                {
                    DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_177, "And to think I thought it might go better this time.");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // This arm opens Grace's speech with am_shake_fist directly. There is no "Hmph" line
            // or am_neutral reset before it, as there is in the allocated_1628 killing path.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_fist")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1621, "This is why I hate yeh all, the courtly, crowned lot. All yeh do is murder one another.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "Yeh speak so prettily. And it all amounts to nothin'.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "One day yer family, the next yer at each other's throats. Out here on the sea, I trust my crew more'n any one of you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Same optional allocated_1632 line. Nothing else depends on it.
            if (holds(allocated_1632)) {
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1313, "I'd kill yeh all outright, but seein' as Ophelia here saw fit t'warn me in advance...");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // Same closing as the other killing paths: move to LowerDeck3, nod, the allocated_651
            // line, exit, and a last line after the exit call.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("grace"), (MarkerId) new StageMarkerId("LowerDeck3")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_651, "I'll be takin' this ship as my prize, an' I'll leave yeh on Danish shores.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "An' clean up this blood in the meantime, too. Stains the wood.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
    }
    else if (holds(allocated_1634)) {
        // When allocated_1634 and allocated_1629 both hold, no PostCharacterDeath is issued. The
        // pirates hold Rosencrantz and Guildenstern at knifepoint, Ophelia talks Hamlet down, and
        // Hamlet bargains for release. The arm equals the final else branch's opening, then its
        // allocated_1629 middle, then its shared ending, with "Hamlet. Let him go." in place of
        // that branch's lopsided-trade exchange.
        if (holds(allocated_1629)) {
            // Grace's LookAt at Hamlet here uses No, where the spared openings use Default.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1615, "...Yer more than you seem.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // murphy is sent to Guildenstern and pirate2 to Rosencrantz with No. Each is then
            // moved again with Default to the same target just before drawing. These pairings hold
            // through this branch and the final one, where murphy's stab kills Guildenstern and
            // pirate2's kills Rosencrantz.
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("rosencrantz")));
            // Grace's am_enough comes before "But not more than I.", a follow-on line with null
            // for both middle arguments.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_enough")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "But not more than I.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("rosencrantz")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_draw")));
            // Each captive reacts with am_theatrical2 after her captor draws. allocated_164 and
            // allocated_402 go with their two lines.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_164, "H-Hamlet?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_dagger_draw")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_402, "What's going on?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet shakes his head before an aside in parentheses. That line carries
            // allocated_28 and allocated_22.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_22, "(Damn it...)");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            {
                // allocated_1622 goes with Grace's offer of a trade. Her demand and its follow-up
                // are two further lines with null middle arguments.
                DialogueAction expr = new DialogueAction("grace", null, allocated_1622, "Seems we've both got collateral to make a trade, Prince Hamlet.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Release my lieutenant, an' I won't kill yer friends. Or you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Then we can proceed to Ireland in <i>peace</i>, with you in the hold.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                // Hamlet's silent "..." and Ophelia's "Let him go." have no stage calls between
                // them and both pass null twice. In the final else branch this pair is replaced by
                // a longer exchange.
                DialogueAction expr = new DialogueAction("hamlet", null, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("ophelia", null, null, "Hamlet. Let him go.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace is reset to neutral and standing, turns to Ophelia, and shakes her fist, while
            // Ophelia turns back to her. This sequence and the lines to Grace's later am_neutral
            // match the final else branch's allocated_1629 arm.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_fist")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
            {
                // allocated_1623 is used only with this Grace line and its copy.
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1623, "You plotting bitch. Canna' believe I fell for it.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "I have to keep my friends alive first.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Ophelia turns to Hamlet before he answers. allocated_331 is the second argument on
            // all of Hamlet's defiant lines in this standoff.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_331, null, "And if I refuse to give in?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                // allocated_1624 goes with Grace's one-arm boast. The final else branch reuses the
                // same call in both of its arms.
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1624, "I can out-fight yeh with one arm, boy.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_331, allocated_256, "Is that a bet you're willing to take?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            // Grace rubs her brow with Default before asking Ophelia about Hamlet. allocated_253
            // is paired only with that question.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_rub_brow")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_253, "...Ophelia. Is 'e always like this?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("ophelia", null, null, "Unfortunately.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace returns to am_neutral. The rest of this arm matches the shared tail of the
            // final else branch call for call.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            {
                // Hamlet's offer is three lines, with a head shake before the third. Only the
                // first carries allocated_57.
                DialogueAction expr = new DialogueAction("hamlet", null, allocated_57, "Release myself and Lady Ophelia in a longboat close to Danish shores. You can keep the ship and all within it.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("hamlet", null, null, "For no further cost, you can have a new vessel. You're a sharp woman. You see the value in such a trade, don't you?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, null, "We're no good to you as a ransom. A mad prince set for slaughter—who would pay for me?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // A 1.0f Delay separates Hamlet's offer from Grace's acceptance. allocated_1625 is
            // used only on her acceptance line.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1625, "Now yer speakin' a common tongue.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            // pirate2 and murphy are returned to am_stand here, along with Grace's fold and nod.
            // After this the pirates get no further Play calls in the path.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Very well, Prince Hamlet. You've proved your mettle.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "I'll return you an' your lady-love to Denmark.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Hamlet stands with Default. Then Grace goes neutral and shakes her head before her
            // shorter mercy line, which carries allocated_1626.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1626, "Mercy is a gift I don't often grant.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace exits to captain_quarters, and her last line is added after the exit call, as
            // on every path.
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "Yeh are well and truly mad.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // A 1.0f Delay, then Hamlet looks toward Grace for his final reply. This ordering also
            // ends the final else branch.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, allocated_22, "So they say.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
        else {
            // This arm matches the allocated_1628 killing path up to Rosencrantz's promise of
            // payment in Denmark. From Grace's laugh onward, Rosencrantz and Guildenstern convince
            // her the King will pay, so only Hamlet dies here.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("rosencrantz"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, allocated_1551, "...Now's your chance, Lady Grace.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("murphy"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("guildenstern"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_2, allocated_243, "He won't come easily.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveRun(new CharacterId("pirate"), (MarkerId) new StageMarkerId("UpperDeck5")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, allocated_268, "W...what? What's going on?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_2, null, "We were alerted to your plan, Hamlet. You uncouth, lackless, friendless fool.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_322, "Yer ladies here have struck a bargain. They've offered me gold for yer head.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_48, null, "...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("grace"), new CharacterId("hamlet")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_dagger_stab")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(5.0f));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_horrified")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_death_side")));
            // Same Hamlet death group as in every other path where Hamlet dies.
            assertLogic(973);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("hamlet")));
            assertLogic(343);
            assertLogic(373);
            assertLogic(586);
            assertLogic(708);
            assertLogic(717);
            assertLogic(850);
            assertLogic(865);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, allocated_1329, "Hamlet...");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_22, "A-ah... no... ");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("rosencrantz")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1620, "Now, ladies. As to the matter of yer payment.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", null, allocated_47, "I...It'll be arranged upon arrival at Denmark.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // am_big_laugh and allocated_1311 appear only here. This is the first call where this
            // arm leaves the shared opening.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_big_laugh")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1311, "Heh heh heh. You must think me a fool. You'd run ashore an' keep runnin' until you were clear of me!");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_think")));
            {
                // Rosencrantz and Guildenstern answer in three lines that all pass allocated_0 and
                // end with naming King Claudius as the payer. No stab calls follow in this arm.
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_0, null, "... Not quite. However haphazard the circumstances may have been, Hamlet's uncle will be glad to have him dead.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hang_head")));
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_0, null, "H-he was ready to kill <i>us</i>. He'd gone completely mad.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("rosencrantz", allocated_0, null, "So the reward won't come from us, but rather, from King Claudius.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
            // Guildenstern stands, then Grace's shake-fist speech begins exactly as in the other
            // killing paths.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_fist")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_1621, "This is why I hate yeh all, the courtly, crowned lot. All yeh do is murder one another.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "Yeh speak so prettily. And it all amounts to nothin'.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_0, null, "One day yer family, the next yer at each other's throats. Out here on the sea, I trust my crew more'n any one of you.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Same optional allocated_1632 line as in the other killing paths.
            if (holds(allocated_1632)) {
                {
                    DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1313, "I'd kill yeh all outright, but seein' as Ophelia here saw fit t'warn me in advance...");
                    RuntimeAction action = RuntimeAction.NewDialogue(expr);
                    addDialogue(action, null);
                }
            }
            // Same four-step closing as the other killing paths, ending with a line after Grace's
            // exit call.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("grace"), (MarkerId) new StageMarkerId("LowerDeck3")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_651, "I'll be takin' this ship as my prize, an' I'll leave yeh on Danish shores.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
            {
                DialogueAction expr = new DialogueAction("grace", null, null, "An' clean up this blood in the meantime, too. Stains the wood.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
        }
    }
    else {
        // Reached when none of allocated_1628, allocated_1633 and allocated_1634 holds. The
        // opening standoff is the same as in the allocated_1634 branch's allocated_1629 arm. Then
        // allocated_1629 decides whether Ophelia's plea ends it, or Hamlet kills the pirate and
        // the crew kill Guildenstern and Rosencrantz. Both arms rejoin for the same bargaining
        // ending.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
        {
            DialogueAction expr = new DialogueAction("grace", null, allocated_1615, "...Yer more than you seem.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // The captor pairings are the same as in the allocated_1634 branch: murphy with
        // Guildenstern and pirate2 with Rosencrantz. Each attacker is moved twice before drawing.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("rosencrantz")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_enough")));
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "But not more than I.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("rosencrantz")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_draw")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_theatrical2")));
        {
            DialogueAction expr = new DialogueAction("rosencrantz", allocated_48, allocated_164, "H-Hamlet?");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_dagger_draw")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_theatrical2")));
        {
            DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_402, "What's going on?");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        {
            DialogueAction expr = new DialogueAction("hamlet", allocated_28, allocated_22, "(Damn it...)");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
        {
            DialogueAction expr = new DialogueAction("grace", null, allocated_1622, "Seems we've both got collateral to make a trade, Prince Hamlet.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "Release my lieutenant, an' I won't kill yer friends. Or you.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "Then we can proceed to Ireland in <i>peace</i>, with you in the hold.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // In place of the silent "..." used in the allocated_1634 branch, Hamlet shakes his head
        // and calls the trade lopsided, with allocated_85. Ophelia then pleads with
        // am_hands_forward and allocated_39.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        {
            DialogueAction expr = new DialogueAction("hamlet", null, allocated_85, "Sounds like a lopsided trade to me.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_forward")));
        {
            DialogueAction expr = new DialogueAction("ophelia", allocated_0, allocated_39, "Hamlet. Stand down. <i>Please.</i>");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // allocated_1629 is read here only to choose the middle section. Code after this if/else
        // runs on both outcomes.
        if (holds(allocated_1629)) {
            // This arm matches, call for call, the section of the allocated_1634 branch from
            // Grace's reset to her am_neutral after "Unfortunately."
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_fist")));
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1623, "You plotting bitch. Canna' believe I fell for it.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            {
                DialogueAction expr = new DialogueAction("ophelia", allocated_0, null, "I have to keep my friends alive first.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_331, null, "And if I refuse to give in?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1624, "I can out-fight yeh with one arm, boy.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")));
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_331, allocated_256, "Is that a bet you're willing to take?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_rub_brow")));
            {
                DialogueAction expr = new DialogueAction("grace", null, allocated_253, "...Ophelia. Is 'e always like this?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));
            {
                DialogueAction expr = new DialogueAction("ophelia", null, null, "Unfortunately.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
        }
        else {
            // When allocated_1629 fails, Hamlet apologises to Ophelia with allocated_17, turns to
            // the pirate, and stabs with the held-blood variant and a 1.0f Delay. The pirate then
            // gets am_force_idle and am_death2.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("hamlet", null, allocated_17, "...Apologies, Ophelia.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("pirate")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_dagger_stab_held_blood")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("pirate"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("pirate"), new AnimParamId("am_death2")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_step_back")));
            {
                // Grace's cry carries allocated_1627, and Guildenstern's following "H-Hamlet?"
                // uses allocated_1539. Both ids appear only here.
                DialogueAction expr = new DialogueAction("grace", allocated_48, allocated_1627, "Finnegan—");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("guildenstern", allocated_48, allocated_1539, "H-Hamlet?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace stands, turns to Guildenstern and takes am_enough. Murphy, paired with
            // Guildenstern from the opening, then stabs with the held-blood variant and a 1.0f
            // Delay.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_stand")));
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_enough")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_dagger_stab_held_blood")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            // Guildenstern's death group, identical to the one in the allocated_1628 killing path:
            // 972 before the post, then the same seven ids.
            assertLogic(972);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("guildenstern")));
            assertLogic(342);
            assertLogic(412);
            assertLogic(585);
            assertLogic(707);
            assertLogic(716);
            assertLogic(849);
            assertLogic(864);
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_death")));
            // Rosencrantz's death group, identical to the one in the allocated_1628 killing path.
            assertLogic(993);
            addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("rosencrantz")));
            assertLogic(346);
            assertLogic(376);
            assertLogic(417);
            assertLogic(589);
            assertLogic(711);
            assertLogic(720);
            assertLogic(868);
            {
                DialogueAction expr = new DialogueAction("rosencrantz", null, allocated_721, "No!—");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // Grace turns to Guildenstern. Hamlet is moved to Grace with No while pirate2 stabs
            // Rosencrantz. Then a 1.0f Delay and Rosencrantz's am_force_idle and am_death_side.
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("guildenstern")));
            addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_stab_held_blood")));
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_force_idle")));
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_death_side")));
            // Hamlet is moved to Grace again, this time with Default, before drawing. The earlier
            // No call names the same target.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("grace")));
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_dagger_draw")));
            {
                // allocated_632 is used only on Hamlet's threat. Grace's reply and his answer
                // reuse the same DialogueAction arguments as in the allocated_1629 arm.
                DialogueAction expr = new DialogueAction("hamlet", null, allocated_632, "I'll kill <i>you</i> too. Gladly.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
            {
                DialogueAction expr = new DialogueAction("grace", allocated_2, allocated_1624, "I can out-fight yeh with one arm, boy.");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            {
                DialogueAction expr = new DialogueAction("hamlet", allocated_331, allocated_256, "Is that a bet you're willing to take?");
                RuntimeAction action = RuntimeAction.NewDialogue(expr);
                addDialogue(action, null);
            }
            // A 2.0f Delay closes this arm before the shared bargaining tail.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.0f));
        }
        {
            // Shared tail for both allocated_1629 outcomes. It matches the end of the
            // allocated_1634 branch's allocated_1629 arm call for call.
            DialogueAction expr = new DialogueAction("hamlet", null, allocated_57, "Release myself and Lady Ophelia in a longboat close to Danish shores. You can keep the ship and all within it.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        {
            DialogueAction expr = new DialogueAction("hamlet", null, null, "For no further cost, you can have a new vessel. You're a sharp woman. You see the value in such a trade, don't you?");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")));
        {
            DialogueAction expr = new DialogueAction("hamlet", null, null, "We're no good to you as a ransom. A mad prince set for slaughter—who would pay for me?");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // Same 1.0f Delay before Grace's allocated_1625 acceptance as in the matching arm.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        {
            DialogueAction expr = new DialogueAction("grace", null, allocated_1625, "Now yer speakin' a common tongue.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("hamlet")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")));
        // pirate2 and murphy are set to am_stand here in both outcomes, whether they only drew or
        // also stabbed.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")));
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "Very well, Prince Hamlet. You've proved your mettle.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "I'll return you an' your lady-love to Denmark.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")));
        {
            DialogueAction expr = new DialogueAction("grace", null, allocated_1626, "Mercy is a gift I don't often grant.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // Grace exits to captain_quarters and her parting line follows the exit call, as in every
        // other path.
        addStage(StageDirectionBlockType.No, _stageApi.ExitWalk(new CharacterId("grace"), (MarkerId) new RoomId("captain_quarters")));
        {
            DialogueAction expr = new DialogueAction("grace", null, null, "Yeh are well and truly mad.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
        // This Delay, Hamlet's LookAt and his last line end the final else branch in the same
        // order as the allocated_1634 branch.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.0f));
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")));
        {
            DialogueAction expr = new DialogueAction("hamlet", null, allocated_22, "So they say.");
            RuntimeAction action = RuntimeAction.NewDialogue(expr);
            addDialogue(action, null);
        }
    }
    // Every branch above falls through to here, so 3031 and 3032 are passed to assertLogic on
    // every call, whatever path ran.
    assertLogic(3031);
    assertLogic(3032);
    // IsPlayerAttending is read here and again in the next if. incrementLogic(610) is the only
    // incrementLogic call in this method, so each call of the method makes it at most once.
    if (_scriptApi.IsPlayerAttending) {
        incrementLogic(610);
        assertLogic(3789);
    }
    // A second read of IsPlayerAttending gates the last four ids, 1011, 1012, 1013 and 1021. They
    // are passed to assertLogic only when this read returns true.
    if (_scriptApi.IsPlayerAttending) {
        assertLogic(1011);
        assertLogic(1012);
        assertLogic(1013);
        assertLogic(1021);
    }
}


}
