/*
 * Plays three scripted scenes by issuing stage-direction and dialogue calls in the order written,
 * then recording logic ids once each scene's lines have been issued. Each Invoke_ method stands
 * alone. Spoken lines are DialogueAction values (speaker, two optional slots, text) wrapped by
 * RuntimeAction.NewDialogue and passed to addDialogue. Character, animation and camera commands
 * come from _stageApi and are passed to addStage with a StageDirectionBlockType. Branches depend
 * on holds() over condition fields such as allocated_1258, and on _scriptApi.IsPlayerAttending,
 * which gates incrementLogic and some assertLogic calls.
 */
using System.Linq;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using JetBrains.Annotations;
using Microsoft.FSharp.Core;
using Rewired;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;
using Ast = Obbevo.Scripting.Ast;
using C = Elsinore.Game.CharacterId;
using A = Elsinore.Game.AnimParamId;
using St = Elsinore.Game.MusicStateId;
using M = Elsinore.Game.MarkerId;
using SMI = Elsinore.Game.StageMarkerId;
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Passed in the third DialogueAction slot of Quince's "Stories can be beautiful" line, the
    /// slot where most other lines pass null.
    /// </summary>
    private FSharpOption<string> allocated_403;
    /// <summary>
    /// This field and the next two fill the third DialogueAction slot of three Quince lines in the
    /// meeting scene, one field per line.
    /// </summary>
    private FSharpOption<string> allocated_1255;
    private FSharpOption<string> allocated_1256;
    private FSharpOption<string> allocated_1257;
    /// <summary>
    /// Tested by holds() in the Quince scene to choose between the long invitation branch, which
    /// also asserts 120 and 827, and the one-line farewell.
    /// </summary>
    private CompiledCnf allocated_1258;
    /// <summary>
    /// Issues Ophelia's two lines, then records the scene. It has no holds() checks, so every call
    /// produces the same two lines; only the attendance check changes which logic calls run.
    /// </summary>
    public void Invoke_SPINE_PoloniusMissing_LoopOne__SC_SPINE_PoloniusMissing_LoopOne()
    {
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              null,
              "Father?"
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              null,
              "Hmm. He's not here. Strange."
              )
            ),
          null,
          null
          );
        // These two asserts run on every call, after both lines, whether or not the player is
        // attending.
        assertLogic(3374);
        assertLogic(3375);
        // The increment and its paired assert happen together or not at all. For example, with
        // IsPlayerAttending false, incrementLogic(674) is skipped and 3853 is not asserted.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(674);
            assertLogic(3853);
        }
    }
    /// <summary>
    /// Runs Simona's arrival with Othello. Both characters are turned toward each other and the
    /// camera is set on Simona before the greeting. The dialogue is fixed, with no holds()
    /// branches; only the trailing logic calls depend on attendance.
    /// </summary>
    public void Invoke_GHOST_SimonaShowUp__SC_GHOST_SimonaShowUp()
    {
        // Both LookAt calls come before the camera call and the first line, so the pair face each
        // other before Simona speaks. Both use block type No.
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new C("simona"),new C("othello")),null,null);
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new C("othello"),new C("simona")),null,null);
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusCharacter(new C("simona"),1f,1f),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "simona",
              null,
              allocated_468,
              "Ah. Hello, Othello."
              )
            ),
          null,
          null
          );
        // Unlike the LookAt calls around it, this Move uses block type Default. The StageMarkerId
        // is cast to MarkerId, the type Move takes.
        addStage(StageDirectionBlockType.Default,_stageApi.Move(new C("simona"),(M)new SMI("bar_atbar_2")),null,null);
        // Issued again after Simona's move, so Othello's facing targets her at the bar marker
        // rather than her earlier spot.
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new C("othello"),new C("simona")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "simona",
              null,
              null,
              "Have you any need to buy a little barley-wine today? I've three casks outside."
              )
            ),
          null,
          null
          );
        // Animations are issued before the line they go with. Here Othello's shrug comes just
        // ahead of his "A 'little!'" reply.
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("othello"),new A("am_shrug")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "othello",
              null,
              allocated_1254,
              "A 'little!' Hah. You know this place. The field-fellows drank it all within the first three days."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("othello"),new A("am_nod")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "othello",
              null,
              null,
              "If you can sell me thrice as much, I can pay it."
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "simona",
              null,
              null,
              "Aye. That's well enough."
              )
            ),
          null,
          null
          );
        // The item animation uses block type Default, while most animation calls in this scene use
        // No.
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new C("othello"),new A("am_item")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "othello",
              null,
              null,
              "A drink before you unpack? I'm in no hurry."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("simona"),new A("am_nod")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "simona",
              null,
              allocated_12,
              "I'll indulge these bones a while, yes."
              )
            ),
          null,
          null
          );
        // These unconditional asserts run after the last line, before either attendance check.
        assertLogic(2742);
        assertLogic(2743);
        // There are two separate IsPlayerAttending blocks. The first increments 530 and asserts
        // 3709; the second asserts 1022, then 1018. The property is read once per block, and the
        // blocks run in that order.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(530);
            assertLogic(3709);
        }
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1022);
            assertLogic(1018);
        }
    }
    /// <summary>
    /// Runs Ophelia's meeting with Quince. The camera, Ophelia's move, the music and Quince's bow
    /// all come before the first line. Two holds(allocated_110) checks add the lines about being
    /// late. holds(allocated_1258) picks either the invitation to the Thursday show or a short
    /// farewell. The closing logic calls run on both paths.
    /// </summary>
    public void Invoke_SPINE_QuinceMeeting__SC_SPINE_QuinceMeeting()
    {
        // The camera call passes 1.1f as its first numeric argument, where the Simona scene passes
        // 1f.
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusCharacter(new C("ophelia"),1.1f,1f),null,null);
        addStage(StageDirectionBlockType.Default,_stageApi.Move(new C("ophelia"),(M)new SMI("loitering")),null,null);
        // Music starts with block type Default, before any line is spoken.
        addStage(StageDirectionBlockType.Default,_stageApi.PlayMusic(new St("M_Quince_Guitar")),null,null);
        addStage(StageDirectionBlockType.Default,_stageApi.LookAt(new C("quince"),new C("ophelia")),null,null);
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new C("quince"),new A("am_theatrical_bow")),null,null);
        // The speaker is a plain string here, while the stage calls wrap the same name in
        // CharacterId. allocated_13 and allocated_1255 fill the second and third slots.
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_13,
              allocated_1255,
              "So good of you to come."
              )
            ),
          null,
          null
          );
        // Adds three lines, two from Quince and one from Ophelia, only when allocated_110 holds.
        // The same condition is checked again before the "late point" line further down.
        if (holds(allocated_110))
        {
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_1,
                  allocated_387,
                  "You know, I had expected you <i>much</i> earlier. You've been awfully tardy on this front, haven't you?"
                  )
                ),
              null,
              null
              );
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "ophelia",
                  null,
                  null,
                  "...On what front?"
                  )
                ),
              null,
              null
              );
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_13,
                  null,
                  "I felt certain from the moment we met you would come find me like this. But you haven't. And now—here we are."
                  )
                ),
              null,
              null
              );
        }
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_think")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              null,
              "I do so love this gallery. King Claudius may be a buffoon, but King Hamlet loved the great dramas and tragedies."
              )
            ),
          null,
          null
          );
        // Quince first turns toward the painting2 marker. He moves there a few lines later.
        addStage(StageDirectionBlockType.No,_stageApi.LookAtMarker(new C("quince"),(M)new SMI("painting2")),null,null);
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_neutral")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              null,
              "There are even type-printed copies on these shelves. There's something so relaxing about a deep, bloody drama."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("ophelia"),new A("am_shake_head")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              allocated_207,
              "Not me. I prefer to read happier tales."
              )
            ),
          null,
          null
          );
        // The same MoveNoGoalRot to painting2 is issued twice. This first call uses block type No,
        // around Quince's line; the later call uses Default. Only the block type differs between
        // them.
        addStage(StageDirectionBlockType.No,_stageApi.MoveNoGoalRot(new C("quince"),(M)new SMI("painting2")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              allocated_403,
              "Stories can be beautiful without being happy, don't you think?"
              )
            ),
          null,
          null
          );
        // This second move to painting2 uses Default and comes just before Ophelia walks over to
        // talk. The order puts Quince in place before MoveToCharTalk targets him.
        addStage(StageDirectionBlockType.Default,_stageApi.MoveNoGoalRot(new C("quince"),(M)new SMI("painting2")),null,null);
        // Ophelia's approach comes after Quince's moves and before his item animation, which goes
        // with the line offering her the book.
        addStage(StageDirectionBlockType.No,_stageApi.MoveToCharTalk(new C("ophelia"),new C("quince")),null,null);
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new C("quince"),new A("am_item")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              null,
              "Here. Ovid's 'Pyramus et Thisbe', the greatest love story ever written—for now, of course, until some half-rate bard steals and replicates it!"
              )
            ),
          null,
          null
          );
        // After the item animation, Quince returns to the stand animation with Default before
        // turning back to Ophelia and starting the theatrical animation.
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new C("quince"),new A("am_stand")),null,null);
        addStage(StageDirectionBlockType.Default,_stageApi.LookAt(new C("quince"),new C("ophelia")),null,null);
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_theatrical1")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_13,
              allocated_1256,
              "'<i>Alas! Only death could take you from me; therefore, let us not be parted by death.</i>'"
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_13,
              null,
              "Two young lovers, so deeply fallen into one another that they'd rather die gruesomely than live apart."
              )
            ),
          null,
          null
          );
        // The stand animation is issued again with Default before the nod, in the same
        // stand-then-gesture order as the earlier pair.
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new C("quince"),new A("am_stand")),null,null);
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_nod")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_1,
              allocated_1257,
              "Don't you think that's beautiful?"
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("ophelia"),new A("am_fold_arms")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              allocated_2,
              allocated_85,
              "You have a funny definition of 'beautiful'. I'd rather see them alive and well."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("ophelia"),new A("am_shake_head")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              allocated_2,
              null,
              "Death is never the ideal solution. Not for me."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_nod")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              allocated_56,
              "Ahh. You're a woman all about solutions, aren't you? I knew you were a bright girl."
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_107,
              null,
              "Unfortunate things happen to bright girls in this world."
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("ophelia"),new A("am_neutral")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              allocated_124,
              "Why did you really ask me to come here, Quince? What do you want?"
              )
            ),
          null,
          null
          );
        addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_shrug")),null,null);
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              null,
              null,
              "Indeed... what do I want? A larger question for another world. But for now..."
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_13,
              null,
              "<b>I'm going to give you the ability to change the content of the play I perform.</b>"
              )
            ),
          null,
          null
          );
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "quince",
              allocated_1,
              null,
              "If you have any <b>juicy gossip</b> you'd like to see on stage, you need only ask."
              )
            ),
          null,
          null
          );
        // Checks allocated_110 again. When it holds, the laugh animation and the "late point" line
        // are added right after Quince's offer.
        if (holds(allocated_110))
        {
            addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_big_laugh")),null,null);
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_13,
                  allocated_106,
                  "Terribly generous of me at <i>this</i> late point in our match—I know, I know!"
                  )
                ),
              null,
              null
              );
        }
        // This assert sits mid-scene, before "That's all?" and before the allocated_1258 branch.
        // It is recorded on either outcome, but only when the player is attending.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(675);
        }
        addDialogue(
          RuntimeAction.NewDialogue(
            new DialogueAction(
              "ophelia",
              null,
              null,
              "That's all?"
              )
            ),
          null,
          null
          );
        // Exactly one branch runs. If it holds, Quince speaks four lines and Ophelia asks one
        // question, then 120 and 827 are asserted. Otherwise only the shrug and a one-line
        // farewell are issued.
        if (holds(allocated_1258))
        {
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  null,
                  null,
                  "You know, not every performance I give is here in the castle. Sometimes, on my way in or out, I do a little extra show. You know. For the children."
                  )
                ),
              null,
              null
              );
            addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_theatrical1")),null,null);
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_1,
                  allocated_498,
                  "You'll come see me, won't you? I feel as though we've grown quite close, these last few days. How many 'days' has it been now? Hrm!"
                  )
                ),
              null,
              null
              );
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_1,
                  null,
                  "This is my magnum opus! My true life's work! And as you know—<i>vita brevis.</i>"
                  )
                ),
              null,
              null
              );
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "ophelia",
                  null,
                  null,
                  "When exactly is this unmissable performance?"
                  )
                ),
              null,
              null
              );
            addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_stand")),null,null);
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  allocated_1,
                  null,
                  "Early Thursday morning. Be there if you can."
                  )
                ),
              null,
              null
              );
            // Only this branch asserts 120 and 827; the farewell branch makes no logic calls of
            // its own.
            assertLogic(120);
            assertLogic(827);
        }
        else
        {
            // This path issues one animation and one line and asserts nothing before the closing
            // calls below.
            addStage(StageDirectionBlockType.No,_stageApi.Play(new C("quince"),new A("am_shrug")),null,null);
            addDialogue(
              RuntimeAction.NewDialogue(
                new DialogueAction(
                  "quince",
                  null,
                  null,
                  "What more were you expecting? Adieu, Lady Ophelia."
                  )
                ),
              null,
              null
              );
        }
        // These closing asserts follow both branches, so 3386 and 3387 are asserted on every run
        // of the scene.
        assertLogic(3386);
        assertLogic(3387);
        // Follows the same pattern as the other scenes: 679 is incremented and 3858 asserted only
        // when the player is attending, and after all other logic calls.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(679);
            assertLogic(3858);
        }
    }
}
