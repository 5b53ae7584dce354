/*
 * Builds one scripted scene in which gertrude chokes and dies in front of ophelia, after which
 * each present bystander may react and ophelia speaks one reflection. Stage directions are built
 * by _stageApi and handed to addStage, while dialogue is wrapped by RuntimeAction.NewDialogue and
 * handed to addDialogue, both in the order they appear in the method. Queries on _scriptApi
 * (IsCharacterHere, FlipCoin, IsPlayerAttending) run while the method executes and decide which of
 * those calls are made. The holds checks on allocated_ fields pick the branches, and assertLogic
 * and incrementLogic calls sit at fixed points between the scene steps.
 */
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Core;


public partial class GameDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

 /// <summary>
 /// There is no loop anywhere in the body, so every call below runs at most once per invocation.
 /// Branching only decides which calls are skipped.
 /// </summary>
 public void Invoke_gertrude_notneeded() 
 {
  assertLogic( 1155);
  // Saves the pre-scene state of both characters before any camera, gaze or movement step is
  // issued. The two RestorePreSceneState calls at the end of the method name the same two
  // characters.
  addStage( StageDirectionBlockType.Default, _stageApi.SavePreSceneState( new CharacterId ("gertrude")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.SavePreSceneState( new CharacterId ("ophelia")), null, null); 
  // Camera focus and gertrude's gaze toward ophelia are set first, and only then is ophelia moved
  // into talking position with gertrude through MoveToCharTalk.
  addStage( StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne( new CharacterId ("gertrude")), null, null); 
  addStage( StageDirectionBlockType.No, _stageApi.LookAt( new CharacterId ("gertrude"), new CharacterId ("ophelia")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.MoveToCharTalk( new CharacterId ("ophelia"), new CharacterId ("gertrude")), null, null); 
  assertLogic( 1009);
  // gertrude plays am_stand then am_neutral before Quince_Pause_World. The matching
  // Quince_Resume_World sound comes only after PostCharacterDeath, so the pause and resume sounds
  // bracket the whole death sequence.
  addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("gertrude"), new AnimParamId ("am_stand")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("gertrude"), new AnimParamId ("am_neutral")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.PlaySound2D( new SoundEventId ("Quince_Pause_World")), null, null); 
  // The third argument carries the label "facing" as an F# option. The other addStage calls pass
  // null there, which for an F# option parameter is None. The same string reappears in the fourth
  // argument of the choking sound below.
  addStage( StageDirectionBlockType.No, _stageApi.LookAtWithBody( new CharacterId ("gertrude"), new CharacterId ("ophelia")), new FSharpOption<string>("facing"), null); 
  // This is the only dialogue before the death. It is an italic stage-note line given under
  // ophelia, and both of its middle arguments are null.
  addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", null, null, "<i>Exit GERTRUDE.</i>")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.PlayMusic( new MusicStateId ("M_Nothing")), null, null); 
  // The fourth argument is a one-element array holding "facing", the same string that the
  // LookAtWithBody step above passes in its third argument.
  addStage( StageDirectionBlockType.Default, _stageApi.PlaySound2D( new SoundEventId ("VO_Gertrude_Choking")), null, new string[] { "facing" } ); 
  // The choke animation is followed directly by the death animation, and both are issued before
  // gertrude's saved state is cleared.
  addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("gertrude"), new AnimParamId ("am_choke_supernatural")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("gertrude"), new AnimParamId ("am_death_supernatural")), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.ClearPreSceneState( new CharacterId ("gertrude")), null, null); 
  // Unlike the surrounding steps, this is a direct call on _scriptApi and not a value handed to
  // addStage. It runs when execution reaches this line, between the clear call and the
  // PostCharacterDeath step.
  _scriptApi.NotNeededHack_ForceKillCharactersEvent ( new CharacterId ("gertrude"));
  assertLogic( 967);
  addStage( StageDirectionBlockType.Default, _stageApi.PostCharacterDeath( new CharacterId ("gertrude")), null, null); 
  assertLogic( 1004);
  // Runs exactly once, after the death steps and before any reaction block, whatever branches
  // follow. The matching incrementLogic(5) near the end also runs on every path.
  incrementLogic( 4);
  addStage( StageDirectionBlockType.Default, _stageApi.PlaySound2D( new SoundEventId ("Quince_Resume_World")), null, null); 
  // Each reaction block from here through polonius has the same shape. The && short-circuits, so
  // IsCharacterHere is queried only when holds(allocated_670) is false. The inner holds gates only
  // the spoken line, and assertLogic(697) still runs whenever the outer test passed. For example,
  // if allocated_670 is false, othello is here and allocated_671 is false, no line is queued but
  // assertLogic(697) runs. The blocks are independent, so several characters can react in turn, in
  // the written order.
  if ( ! holds(allocated_670) && _scriptApi.IsCharacterHere ( new CharacterId ("othello")))
  {
   if ( holds(allocated_671) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("othello", allocated_0, null, "What on <i>earth?</i>")), null, null); 
   }
   assertLogic( 697);
  }
  // Same shape as above: guildenstern is checked only if allocated_672 does not hold, and
  // allocated_673 gates the line.
  if ( ! holds(allocated_672) && _scriptApi.IsCharacterHere ( new CharacterId ("guildenstern")))
  {
   if ( holds(allocated_673) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("guildenstern", allocated_48, null, "Ugh—Waaah! What's happening?!")), null, null); 
   }
   assertLogic( 377);
  }
  if ( ! holds(allocated_674) && _scriptApi.IsCharacterHere ( new CharacterId ("rosencrantz")))
  {
   if ( holds(allocated_675) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("rosencrantz", null, null, "This cannot be real.")), null, null); 
   }
   assertLogic( 853);
  }
  if ( ! holds(allocated_676) && _scriptApi.IsCharacterHere ( new CharacterId ("horatio")))
  {
   if ( holds(allocated_677) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("horatio", allocated_178, null, "What <i>was</i> that? O-oh...")), null, null); 
   }
   assertLogic( 480);
  }
  if ( ! holds(allocated_678) && _scriptApi.IsCharacterHere ( new CharacterId ("irma")))
  {
   if ( holds(allocated_679) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("irma", allocated_178, null, "Ophelia? Did—did <i>you</i> do that?")), null, null); 
   }
   assertLogic( 505);
  }
  if ( ! holds(allocated_680) && _scriptApi.IsCharacterHere ( new CharacterId ("brit")))
  {
   if ( holds(allocated_681) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("brit", allocated_178, null, "What have you done, Ophelia? What <i>was that</i>?")), null, null); 
   }
   assertLogic( 219);
  }
  if ( ! holds(allocated_682) && _scriptApi.IsCharacterHere ( new CharacterId ("marcellus")))
  {
   if ( holds(allocated_683) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("marcellus", null, null, "Oy! I-is—wos that—what just—Ophelia?")), null, null); 
   }
   assertLogic( 568);
  }
  if ( ! holds(allocated_684) && _scriptApi.IsCharacterHere ( new CharacterId ("bernardo")))
  {
   if ( holds(allocated_685) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("bernardo", allocated_48, null, "What in God's name...")), null, null); 
   }
   assertLogic( 172);
  }
  if ( ! holds(allocated_686) && _scriptApi.IsCharacterHere ( new CharacterId ("laertes")))
  {
   if ( holds(allocated_687) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("laertes", null, null, "Ophelia? What <b>was</b> that? What did you <b>do?</b>")), null, null); 
   }
   assertLogic( 543);
  }
  // gertrude's block queues two consecutive lines instead of one when allocated_689 holds. Apart
  // from that it keeps the same outer test and trailing assertLogic as the others.
  if ( ! holds(allocated_688) && _scriptApi.IsCharacterHere ( new CharacterId ("gertrude")))
  {
   if ( holds(allocated_689) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("gertrude", allocated_48, null, "W-what?")), null, null); 
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("gertrude", allocated_15, null, "What am I <i>seeing?</i> Ophelia...?")), null, null); 
   }
   assertLogic( 309);
  }
  if ( ! holds(allocated_690) && _scriptApi.IsCharacterHere ( new CharacterId ("claudius")))
  {
   if ( holds(allocated_691) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("claudius", null, null, "What is this? What's happening?")), null, null); 
   }
   assertLogic( 257);
  }
  // hamlet's block also queues two lines, both passing allocated_178 as the second argument.
  if ( ! holds(allocated_692) && _scriptApi.IsCharacterHere ( new CharacterId ("hamlet")))
  {
   if ( holds(allocated_693) )
   {
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("hamlet", allocated_178, null, "Ophelia? You're... some kind of...")), null, null); 
    addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("hamlet", allocated_178, null, "No. What <b>are</b> you?")), null, null); 
   }
   assertLogic( 419);
  }
  // polonius adds a third level. With allocated_695 holding, allocated_696 picks "It's true." over
  // "O-Ophelia?". With allocated_695 false neither line is queued, yet assertLogic(744) still
  // runs.
  if ( ! holds(allocated_694) && _scriptApi.IsCharacterHere ( new CharacterId ("polonius")))
  {
   if ( holds(allocated_695) )
   {
    if ( holds(allocated_696) )
    {
     addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("polonius", allocated_178, null, "Oh god. <i>It's true.</i>")), null, null); 
    } 
    else
    {
     addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("polonius", allocated_178, null, "O-Ophelia?")), null, null); 
    }
   }
   assertLogic( 744);
  }
  // Ophelia's reflection is an if/else chain over allocated_697 through allocated_702, tested in
  // that order. Only the first one that holds is used, so if allocated_697 and allocated_700 both
  // hold, only this first branch runs. When none hold, coin flips choose among four short lines.
  // Every path through the chain queues at least one ophelia line.
  if ( holds(allocated_697) )
  {
   addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_rub_brow")), null, null); 
   addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_48, allocated_89, "What? What just...")), null, null); 
   addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "That was <i>me?</i> I did <i>that?</i>")), null, null); 
   addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_neutral")), null, null); 
   addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_28, allocated_85, "Quince tricked me, again. This isn't a gift. This is something horrifying.")), null, null); 
   addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "I shouldn't use this. I should just reset this world and leave. I can't stay here.")), null, null); 
   addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_denial")), null, null); 
   addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_28, allocated_661, "I'm... I'm not a killer. I'm not like <i>him.</i>")), null, null); 
   // IsPlayerAttending is consulted only in this first branch, and assertLogic(3555) runs only
   // when it returns true. Every other branch skips both.
   if ( _scriptApi.IsPlayerAttending )
   {
    assertLogic( 3555);
   }
  } 
  else
  {
   if ( holds(allocated_698) )
   {
    // A single coin flip chooses between the two lines, and no animation is issued in either case.
    if ( _scriptApi.FlipCoin() )
    {
     addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "This is evil, this power.")), null, null); 
    } 
    else
    {
     addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "It doesn't matter if they'll return in the next world. This is wrong.")), null, null); 
    }
   } 
   else
   {
    if ( holds(allocated_699) )
    {
     if ( _scriptApi.FlipCoin() )
     {
      if ( _scriptApi.FlipCoin() )
      {
       addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_shrug")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "It's almost like a little game. Watch them run, seek them out—")), null, null); 
       addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_rub_brow")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_15, null, "No. What am I <i>saying?</i>")), null, null); 
      }
      else
      {
       addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_fold_arms")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, null, "Why do I continue this? I could stop. I <i>ought</i> to stop. I could reset this world.")), null, null); 
      }
     }
     else if ( _scriptApi.FlipCoin() )
     {
      // This is the only line in the block queued without any animation step and with both middle
      // arguments null.
      addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", null, null, "...")), null, null); 
     }
     else
     {
      addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_think")), null, null); 
      addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", null, allocated_662, "It's so easy. They don't even feel real.")), null, null); 
     }
    } 
    else
    {
     if ( holds(allocated_700) )
     {
      // Two No-block animations are issued back to back before the first line. The Default-block
      // am_neutral step is placed between the second and third lines.
      addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_rub_brow")), null, null); 
      addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_shake_head")), null, null); 
      addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_0, allocated_377, "I know it's <b>not too late to turn back.</b> To reset. To leave. But I've wrought so much.")), null, null); 
      addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "This is sort of fun, in a sick way, isn't it? A way to play with them.")), null, null); 
      addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_neutral")), null, null); 
      addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "Besides, I can revive them any time I like. They won't remember a thing.")), null, null); 
     } 
     else
     {
      if ( holds(allocated_701) )
      {
       addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_fold_arms")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, allocated_108, "They all looked down on me. I was just some nothing girl to them.")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "Perhaps now I desire their fear. Crave it.")), null, null); 
       addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_think")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "Or—perhaps this is merely a tool I can use to amuse myself.")), null, null); 
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "Either way, I <i>clearly</i> have no desire to give it up.")), null, null); 
       addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_neutral")), null, null); 
       // The final line of this branch is issued after the Default-block am_neutral step and
       // carries allocated_663 as its third argument.
       addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, allocated_663, "What's done cannot be undone.")), null, null); 
      } 
      else
      {
       // This is the last flag tested in the chain. If it fails too, only coin flips decide what
       // is said.
       if ( holds(allocated_702) )
       {
        addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", null, null, "...")), null, null); 
        addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_bury_head")), null, null); 
        addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_41, allocated_664, "I think something must have gone a bit broken in my head. Hee, hee...")), null, null); 
        addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, allocated_665, "Every time I kill one, I feel the strangest sense of satisfaction.")), null, null); 
        addStage( StageDirectionBlockType.Default, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_stand")), null, null); 
        // The am_stand step is issued between the satisfaction line and this one, and the No-block
        // am_theatrical2 step precedes the closing line.
        addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_13, allocated_666, "Yes, if they're <b>all dead, I can tell something marvelous will happen!</b>")), null, null); 
        addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_theatrical2")), null, null); 
        addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_13, allocated_667, "I'll truly have <b>won</b> then!")), null, null); 
       } 
       else
       {
        if ( _scriptApi.FlipCoin() )
        {
         if ( _scriptApi.FlipCoin() )
         {
          addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_shake_head")), null, null); 
          addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_2, allocated_85, "What an ugly way to die.")), null, null); 
         }
         else
         {
          addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_shrug")), null, null); 
          addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_2, allocated_668, "Too simple.")), null, null); 
         }
        }
        else if ( _scriptApi.FlipCoin() )
        {
         addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_think")), null, null); 
         addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", allocated_1, null, "...")), null, null); 
        }
        else
        {
         addStage( StageDirectionBlockType.No, _stageApi.Play( new CharacterId ("ophelia"), new AnimParamId ("am_nod")), null, null); 
         addDialogue( RuntimeAction.NewDialogue ( new DialogueAction("ophelia", null, allocated_669, "Yes. Die.")), null, null); 
        }
       }
      }
     }
    }
   }
  }
  // Reached after every branch of the reflection chain, since each branch ends by falling through
  // to this line.
  incrementLogic( 5);
  // Restores ophelia with a No block, then gertrude with a Default block. The two calls differ
  // only in their last boolean, false for ophelia and true for gertrude, and these are the final
  // steps of the method.
  addStage( StageDirectionBlockType.No, _stageApi.RestorePreSceneState( new CharacterId ("ophelia"), true, false), null, null); 
  addStage( StageDirectionBlockType.Default, _stageApi.RestorePreSceneState( new CharacterId ("gertrude"), true, true), null, null); 
 }

}
