/*
 * Plays three consecutive steps of a scene between Claudius and Laertes. Each step is a method
 * that calls addStage, addDialogue and addNop on the base interpreter, in the order the entries
 * should play. Branches are chosen by base.holds on CompiledCnf fields and by _scriptApi queries
 * about observing characters and whether the player is attending. After its lines, each step
 * updates numbered logic facts through assertLogic, retractLogic and incrementLogic.
 */
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using System;
using System.Linq;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// The CompiledCnf fields below are only passed to base.holds to choose a branch. The
    /// FSharpOption&lt;string&gt; fields are only passed as the third DialogueAction argument.
    /// </summary>
    FSharpOption<string> allocated_754;
    Obbevo.CompiledCnf allocated_1501;
    Obbevo.CompiledCnf allocated_1667;
    FSharpOption<string> allocated_1668;
    FSharpOption<string> allocated_1669;
    Obbevo.CompiledCnf allocated_1670;
    Obbevo.CompiledCnf allocated_1671;
    FSharpOption<string> allocated_1672;
    Obbevo.CompiledCnf allocated_1673;

    /// <summary>
    /// Step 3 follows one of three paths. When allocated_1667 holds, the outcome then depends on
    /// allocated_1670. When it does not, Claudius gives a longer denial, and its wording hinges on
    /// allocated_1501. Whichever path runs, the trailing brigand entries, the stand entry and the
    /// logic updates are added.
    /// </summary>
    public void Invoke_Spine_LaertesConfrontsClaudius__SC_SPINE_LaertesConfrontsClaudius__3()
    {
      // Opens with a Default-typed stage entry. Every stage entry between this one and the closing
      // laertes am_stand uses StageDirectionBlockType.No.
      base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_stand")), null, null);

      if (base.holds(allocated_1667))
      {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", allocated_2, allocated_1668, "I never laid a hand on your father. It was Hamlet who killed him, of his own volition.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_2, null, "And you had no indirect involvement?")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", allocated_0, null, "No. None whatsoever.")), null, null);

        if (base.holds(allocated_1670))
        {
          if (base.holds(allocated_1671))
          {
            // This line is added only when allocated_1671 also holds. The Laertes lines after it
            // run either way.
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", allocated_2, null, "If you want proof, ask Hamlet himself!")), null, null);
          }

          base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_rub_brow")), null, null);

          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, allocated_1539, "How could Hamlet have acted alone?")), null, null);

          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_28, null, "Had something changed in him?")), null, null);

          base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_neutral")), null, null);

          // Both inner branches swap 536 for 546, but only this one also swaps 4080 for 4081. With
          // 1667 and 1670 holding, two facts are retracted and two asserted. With 1667 holding and
          // 1670 not, one of each. With 1667 false, this step retracts nothing.
          base.retractLogic(536);
          base.retractLogic(4080);
          base.assertLogic(546);
          base.assertLogic(4081);
        }
        else
        {
          // This path voices Laertes's inner thoughts in parentheses. One more line is added when
          // allocated_1340 holds.
          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, "(Of course, I know <b>all this is true already.</b>)")), null, null);

          if (base.holds(allocated_1340))
          {
            base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, "(But Hamlet's grief is as deep as mine. He regrets what he did.)")), null, null);
          }

          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_0, null, "(Still, I must act as though I am true to Claudius.)")), null, null);

          base.retractLogic(536);
          base.assertLogic(546);
        }
      }
      else
      {
        // Path taken when allocated_1667 does not hold. It changes no logic facts before the
        // shared tail.
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_shrug")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, allocated_1669, "Laertes. Listen, boy. I had no hand in your father's death.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "Hamlet intended to kill him and struck the killing blow. I wasn't even present for your father's death... much to my regret.")), null, null);

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_fold_arms")), null, null);

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_neutral")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "I will forever wish I could have saved him. He was a fine advisor, the best I ever saw in Denmark.")), null, null);

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_shrug")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", null, allocated_503, "Hamlet isn't here to answer for the truth of your word, Claudius.")), null, null);

        // Only Claudius's excuse depends on allocated_1501. Both branches rejoin for the same
        // neutral and nod entries and the closing line.
        if (base.holds(allocated_1501))
        {
        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "He returns to Denmark anon. We've received word of his return. Patience, Laertes. Patience is a true virtue for a man of your age.")), null, null);
        }
        else
        {
          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "Ask anyone in Elsinore, and they shall tell you the truth of what happened that night.")), null, null);

          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "If you receive any other answer, <i>then</i> you may rally against me. But you won't. Patience is a true virtue for a man of your age, you know.")), null, null);
        }

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_neutral")), null, null);

        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_nod")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "Be patient, and it will richly reward you. Of that, I am certain.")), null, null);
      }

      // Each observer check makes exactly one add call whichever way it goes: a stage entry if the
      // brigand is observing, otherwise a nop.
      if(_scriptApi.IsCharacterObserving(new CharacterId(@"brigand")))
      {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brigand"), new AnimParamId(@"am_neutral")), null, null);
      }
      else
      {
      base.addNop(null, null);
      }

      if(_scriptApi.IsCharacterObserving(new CharacterId(@"brigand2")))
      {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brigand2"), new AnimParamId(@"am_neutral")), null, null);
      }
      else
      {
      base.addNop(null, null);
      }

      base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_stand")), null, null);

      // Asserted unconditionally at the end of step 3, unlike the facts below, which depend on
      // IsPlayerAttending.
      base.assertLogic(3269);

      if(_scriptApi.IsPlayerAttending)
      {
        // Step 5 ends with the same increment of 659 plus assertion of 3838. If both steps run
        // with the player attending, 659 is therefore incremented twice.
        base.incrementLogic(659);
        base.assertLogic(3838);
      }

      // Checked again on its own. Each block runs only if IsPlayerAttending is true when that
      // block is reached.
      if(_scriptApi.IsPlayerAttending)
      {
        base.assertLogic(1007);
        base.assertLogic(1016);
      }
    }

    /// <summary>
    /// Step 4 moves whichever brigands are observing to the street_end marker, brigand2 first. It
    /// then asserts 3270 regardless of who moved.
    /// </summary>
    public void Invoke_Spine_LaertesConfrontsClaudius__SC_SPINE_LaertesConfrontsClaudius__4()
    {
      if(_scriptApi.IsCharacterObserving(new CharacterId(@"brigand2")))
      {
        base.addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"brigand2"), new StageMarkerId(@"street_end")), null, null);
      }
      else
      {
      base.addNop(null, null);
      }

      if(_scriptApi.IsCharacterObserving(new CharacterId(@"brigand")))
      {
        // This is the only Default-typed entry this step can add. When brigand is not observing,
        // the step adds no Default entry at all.
        base.addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"brigand"), new StageMarkerId(@"street_end")), null, null);
      }
      else
      {
      base.addNop(null, null);
      }

      base.assertLogic(3270);
    }

    /// <summary>
    /// Step 5: Claudius offers Laertes a weapon. allocated_1673 decides whether the poison is
    /// described as misplaced, or as ready for a blade and a wine goblet. The closing Laertes line
    /// and the logic updates follow in either case.
    /// </summary>
    public void Invoke_Spine_LaertesConfrontsClaudius__SC_SPINE_LaertesConfrontsClaudius__5()
    {
      // Claudius is moved relative to Laertes before any line in this step is spoken.
      base.addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId(@"claudius"), new CharacterId(@"laertes")), null, null);

      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, allocated_754, "Let me help you achieve your goals, Laertes. They are mine, too.")), null, null);

      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", null, allocated_113, "How can I trust you? You're his uncle. What's to stop you from lying to me?")), null, null);

      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "I'll give you the very weapon to gut him with.")), null, null);

      if(base.holds(allocated_1673))
      {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_shrug")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, allocated_262, "I <i>had</i> poison I could dip the blade in—only a single nick would have been needed to rid him.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "It has been... misplaced.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "But you are unparalleled as a swordsman. Your skill is demonstrable. You will prevail.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", null, null, "Of course.")), null, null);

        // The misplaced-poison path records only 283.
        base.assertLogic(283);
      }
      else
      {
        base.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_nod")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, allocated_12, "I have in my chambers a certain... set of tools, poison amongst the most useful.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "I shall apply it to one of my sharpest blades. All you need do is nick him a single time and he'll be dead for good.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", null, null, "Barring that, I'll lay a few drops upon the rim of a wine goblet. If the duel comes to a draw, I'll offer the wine to him as a blessing.")), null, null);

        base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"claudius", allocated_1, null, "Our two problems, intertwined, solved all at once.")), null, null);

        // Laertes's aside is an extra line added only when allocated_72 holds. The two assertions
        // after it run whether or not it is added.
        if (base.holds(allocated_72))
        {
          base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_2, null, "(My word to <i>Hamlet</i>, that is. Your hourglass trickles down, Claudius.)")), null, null);
        }
        // The ready-poison path records 279 and 553. Each run therefore asserts exactly one branch
        // outcome: either 283 alone, or 279 together with 553.
        base.assertLogic(279);
        base.assertLogic(553);
      }

      base.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_nod")), null, null);

      // Closes with allocated_1672 as the option argument. It is the only line outside the
      // branches in this step that carries one.
      base.addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"laertes", allocated_2, allocated_1672, "I will await this blade, Claudius. Make good on your word, and I'll make good on mine.")), null, null);

      // Of the updates that close this step, only 3265 and 3271 are unconditional. 3549, 1532,
      // 139, 3838, 1007, 1016 and the 659 increment are applied only while IsPlayerAttending is
      // true.
      if(_scriptApi.IsPlayerAttending)
      {
        base.assertLogic(3549);
      }

      if(_scriptApi.IsPlayerAttending)
      {
        base.assertLogic(1532);
        base.assertLogic(139);
      }

      base.assertLogic(3265);
      base.assertLogic(3271);

      if(_scriptApi.IsPlayerAttending)
      {
        // This is the same attending-only update that ends step 3.
        base.incrementLogic(659);
        base.assertLogic(3838);
      }

      if(_scriptApi.IsPlayerAttending)
      {
        base.assertLogic(1007);
        base.assertLogic(1016);
      }
    }
}
