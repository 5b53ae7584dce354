/*
 * Builds one scene's script by appending stage directions, dialogue lines, no-op steps and logic
 * asserts to the interpreter base class, in the order the calls run. The only method reads two
 * kinds of condition: holds(...) on allocated_ fields, and the _scriptApi checks of which
 * characters are observing and whether the player is attending. When holds(allocated_2289) is
 * true, the scene fades out, places Ophelia and Bernardo, fades back in, and plays Bernardo's
 * announcement. A round of labelled reaction animations follows, then separate, non-exclusive
 * blocks for each reported death, so several can play one after another. Otherwise Ophelia says a
 * single line. Every path ends with the same shared tail of steps and asserts.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase
<
   IScriptApi,
   IStageDirectionApi
>
{
   /// <summary>
   /// Keeps no local state. The result is the sequence of base-class calls made while this runs, so
   /// the position of a call is the position of its step. Every holds(...) and
   /// IsCharacterObserving(...) is evaluated at the moment this method runs, and those values
   /// decide which steps are appended.
   /// </summary>
   public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_Hamlet__1()
   {
      // Outer gate. When holds(allocated_2289) is false, none of the fades, teleports,
      // announcement or reaction steps are appended. Only one of Ophelia's lines at 688 or 692 is
      // added, followed by the shared tail from 694.
      if ( holds( allocated_2289 ) )
      {
         // The setup runs as six Default-type, unlabelled steps: fade to black (argument 1f), two
         // teleports, a music change, reappear, and fade from black. Because of this order, the
         // teleports and the music change are appended between the fade-out and the fade-in.
         base.addStage( StageDirectionBlockType.Default, this._stageApi.FadeTo( FadeColor.Black, 1f ), FSharpOption<string>.None, null );
         // The StageMarkerId is cast to MarkerId to match the Teleport parameter. Ophelia and
         // Bernardo receive different marker names in the same courtyard group.
         base.addStage( StageDirectionBlockType.Default, this._stageApi.Teleport( new CharacterId( "ophelia" ), ( MarkerId )new StageMarkerId( "CourtyardSouth_crowd_oph" ) ), FSharpOption<string>.None, null );
         base.addStage( StageDirectionBlockType.Default, this._stageApi.PlayMusic( new MusicStateId( "M_Nothing" ) ), FSharpOption<string>.None, null );
         base.addStage( StageDirectionBlockType.Default, this._stageApi.Teleport( new CharacterId( "bernardo" ), ( MarkerId )new StageMarkerId( "CourtyardSouth_crowd14" ) ), FSharpOption<string>.None, null );
         // ReappearCharacters is appended here and again at 694. The second call sits outside
         // every branch, so both the gated and the ungated paths end with it.
         base.addStage( StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, null );
         base.addStage( StageDirectionBlockType.Default, this._stageApi.FadeFrom( FadeColor.Black, 1f ), FSharpOption<string>.None, null );
         // The opening apology is always said. allocated_2290 then picks between the emergency
         // wording and the spy wording. The same flag is checked again at 680, so a true value
         // also adds a second apology near the end.
         base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Apologies, ladies and gentlemen, for disturbing you.") ), FSharpOption<string>.None, null );
         if ( holds( allocated_2290 ) )
         {
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.") ), FSharpOption<string>.None, null );
         }
         else
         {
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "I have an important update regarding the alleged spy in our midst.") ), FSharpOption<string>.None, null );
         }
         // Delay 0.5f labelled "startdelay". The Polonius and Brit reaction steps at 58 and 66
         // list "startdelay" in their fourth argument, which links them to this step by name.
         base.addStage( StageDirectionBlockType.No, this._stageApi.Delay( 0.5f ), new FSharpOption<string>( "startdelay" ), null );
         // Each reaction below is a pair. If the character is observing, a Play step with block
         // type No is appended; otherwise addNop is appended. Either way exactly one step is
         // added, so the number of steps in this section does not depend on who is watching.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "marcellus" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "marcellus" ), new AnimParamId( "am_startled" ) ), FSharpOption<string>.None, null );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, null );
         }
         // Gertrude's step is labelled "gertrudescared", and the nop in the else branch carries
         // the same label. The label is therefore registered whether or not she is observing, and
         // the steps at 91 and 123 that list "gertrudescared" refer to a label that exists in both
         // cases.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "gertrude" ), new AnimParamId( "am_denial" ) ), new FSharpOption<string>( "gertrudescared" ), null );
         }
         else
         {
            base.addNop( new FSharpOption<string>( "gertrudescared" ), null );
         }
         // The label "hamletscared" is given on both the Play and the nop branch, but no later
         // step in this method lists it in its fourth argument.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "hamlet" ), new AnimParamId( "am_step_back" ) ), new FSharpOption<string>( "hamletscared" ), null );
         }
         else
         {
            base.addNop( new FSharpOption<string>( "hamletscared" ), null );
         }
         // Polonius and Brit reference "startdelay" from 33 instead of defining a label. Their nop
         // branches repeat the same reference list, so the reference is appended no matter what
         // the observing check returns.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "polonius" ), new AnimParamId( "am_rub_brow" ) ), FSharpOption<string>.None, new string[]{ "startdelay" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "startdelay" } );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "brit" ), new AnimParamId( "am_step_back" ) ), FSharpOption<string>.None, new string[]{ "startdelay" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "startdelay" } );
         }
         // Second delay, 2.5f, labelled "poloniusdelay". It is appended after the Polonius and
         // Brit reactions. The Polonius and Rosencrantz return-to-pose steps at 107 and 115 list
         // it.
         base.addStage( StageDirectionBlockType.No, this._stageApi.Delay( 2.5f ), new FSharpOption<string>( "poloniusdelay" ), null );
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "rosencrantz" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "rosencrantz" ), new AnimParamId( "am_horrified" ) ), FSharpOption<string>.None, null );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, null );
         }
         // Guildenstern's step is labelled "guildascared". The step that later lists this label is
         // Hamlet's am_stand at 99, not a Guildenstern step.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "guildenstern" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "guildenstern" ), new AnimParamId( "am_startled" ) ), new FSharpOption<string>( "guildascared" ), null );
         }
         else
         {
            base.addNop( new FSharpOption<string>( "guildascared" ), null );
         }
         // From here the characters are returned to neutral or stand poses, and every step lists a
         // label set earlier. Gertrude and Brit list "gertrudescared", Hamlet lists
         // "guildascared", and Polonius and Rosencrantz list "poloniusdelay". For example, if
         // Gertrude is not observing, 48 adds a nop labelled "gertrudescared" and 97 adds a nop
         // listing it, so Brit's step at 125 still points at a registered label.
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "gertrude" ), new AnimParamId( "am_neutral" ) ), FSharpOption<string>.None, new string[]{ "gertrudescared" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "gertrudescared" } );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "hamlet" ), new AnimParamId( "am_stand" ) ), FSharpOption<string>.None, new string[]{ "guildascared" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "guildascared" } );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "polonius" ), new AnimParamId( "am_neutral" ) ), FSharpOption<string>.None, new string[]{ "poloniusdelay" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "poloniusdelay" } );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "rosencrantz" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "rosencrantz" ), new AnimParamId( "am_stand" ) ), FSharpOption<string>.None, new string[]{ "poloniusdelay" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "poloniusdelay" } );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
         {
            base.addStage( StageDirectionBlockType.No, this._stageApi.Play( new CharacterId( "brit" ), new AnimParamId( "am_stand" ) ), FSharpOption<string>.None, new string[]{ "gertrudescared" } );
         }
         else
         {
            base.addNop( FSharpOption<string>.None, new string[]{ "gertrudescared" } );
         }
         // Block for the King's death. It is independent of the blocks at 350, 462, 568, 621 and
         // 634, so several death announcements can be appended in sequence within one run.
         if ( holds( allocated_1339 ) )
         {
            // Adds an assert only while Gertrude is observing. allocated_1340 picks id 3988 when
            // true and 3929 when false, so at most one of the two is asserted here.
            if ( holds( allocated_1340 ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
               {
                  assertLogic( 3988 );
               }
            }
            else if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
            {
               assertLogic( 3929 );
            }
            // Unlike the unlabelled lines above, these lines pass allocated_0 as the second
            // DialogueAction argument. Others in this method pass allocated_15, allocated_48,
            // allocated_2 or None in that slot.
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "The King has passed.") ), FSharpOption<string>.None, null );
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I'm certain.") ), FSharpOption<string>.None, null );
            // The cause of death comes from the first true flag among allocated_2291, 2294, 2295
            // and 2297. If none hold, the fallback at 199 is used. Because this is an else-if
            // chain, a run where both 2291 and 2295 hold gets only the 2291 explanation.
            if ( holds( allocated_2291 ) )
            {
               // Inside the allocated_2291 branch, allocated_1500 chooses between the accident
               // wording and the weapon wording. The later check on 2292 and 2293 adds id 44, id
               // 43, or nothing when both are false.
               if ( holds( allocated_1500 ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "It appears Her Majesty raised a weapon against him. I'm still trying to understand why this took place.") ), FSharpOption<string>.None, null );
               }
               if ( holds( allocated_2292 ) )
               {
                  assertLogic( 44 );
               }
               else if ( holds( allocated_2293 ) )
               {
                  assertLogic( 43 );
               }
            }
            else if ( holds( allocated_2294 ) )
            {
               // In the allocated_2294 branch, allocated_1340 only decides whether Bernardo defers
               // to His Highness before the shared "tragic accident" sentence. assertLogic(94) is
               // added either way.
               if ( holds( allocated_1340 ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "His Majesty and the Prince... well, I'll leave it to His Highness to describe what transpired between them.") ), FSharpOption<string>.None, null );
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Needless to say, it was a tragic accident. We shall all mourn him deeply.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.") ), FSharpOption<string>.None, null );
               }
               assertLogic( 94 );
            }
            else if ( holds( allocated_2295 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "He was murdered by an unknown assailant. We have no context at this time.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Still, I believe there is little immediate threat of danger to the rest of us. I'll announce information as I obtain it.") ), FSharpOption<string>.None, null );
               // In the allocated_2295 branch, exactly one of ids 8 or 7 is asserted, chosen by
               // allocated_2296.
               if ( holds( allocated_2296 ) )
               {
                  assertLogic( 8 );
               }
               else
               {
                  assertLogic( 7 );
               }
            }
            else if ( holds( allocated_2297 ) )
            {
               // The allocated_2297 branch announces both the King and the Queen together. The
               // same flag is checked first at 352 and 376, so those later lines follow on from
               // this joint announcement.
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "May God rest their souls.") ), FSharpOption<string>.None, null );
            }
            else
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We're still attempting to get to the bottom of what happened.") ), FSharpOption<string>.None, null );
            }
            // Bystander reactions in a fixed order: Marcellus, Brit, Hamlet, Gertrude, Polonius.
            // When the outer observing check is false, nothing at all is appended for that
            // character, not even a nop. This differs from the reaction animations at 34–129.
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "marcellus" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "marcellus" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("marcellus", allocated_0, FSharpOption<string>.None, "This is 'orrible. I canna' believe it.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("brit", allocated_0, FSharpOption<string>.None, "(He's really dead.)") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "Good riddance, I say.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("gertrude", allocated_15, FSharpOption<string>.None, "...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("polonius", allocated_48, FSharpOption<string>.None, "H-his majesty?") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            // The succession text is chosen by allocated_1340 or, failing that, allocated_2298.
            // allocated_1340 also chose the asserts at 133 and the wording at 167, so one flag
            // affects several parts of the King's block.
            if ( holds( allocated_1340 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.") ), FSharpOption<string>.None, null );
               // The whole exchange with Hamlet is appended only while Hamlet is observing. That
               // includes Bernardo's lines at 277, 303 and 312 and the Delay(3f) at 278. If Hamlet
               // is absent, only Bernardo's line at 258 and the flag-driven asserts from 326 on
               // are added.
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addStage( StageDirectionBlockType.Default, this._stageApi.LookAt( new CharacterId( "bernardo" ), new CharacterId( "hamlet" ) ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "...") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "My lord, are you prepared for that?") ), FSharpOption<string>.None, null );
                  // A Default-type delay of 3f, placed between Bernardo's question and Hamlet's
                  // hesitant reply.
                  base.addStage( StageDirectionBlockType.Default, this._stageApi.Delay( 3f ), FSharpOption<string>.None, null );
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "I—if that's what I must do.") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "I need—some time to think about it.") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "But I think my own father would have wanted this of me. For me to take the throne.") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "You don't <i>have</i> to do this, my Prince.") ), FSharpOption<string>.None, null );
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "Please. Just give me time.") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Of course. As you wish.") ), FSharpOption<string>.None, null );
                  // Ids 1495 and 95 are asserted only when the player is attending, and only
                  // within this Hamlet-observing branch.
                  if ( this._scriptApi.IsPlayerAttending )
                  {
                     assertLogic( 1495 );
                     assertLogic( 95 );
                  }
                  // Id 547 is asserted when Laertes is observing. The inner check repeats the
                  // outer one and appends no step when it is false.
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
                  {
                     if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
                     {
                        assertLogic( 547 );
                     }
                  }
               }
               // These asserts sit outside the Hamlet-observing check, so they run whenever
               // allocated_1340 holds. Ids 748, 221, 315 and 509 each depend on their own flag.
               // assertLogic(570) is always added in this branch.
               if ( holds( allocated_1564 ) )
               {
                  assertLogic( 748 );
               }
               if ( holds( allocated_1759 ) )
               {
                  assertLogic( 221 );
               }
               if ( holds( allocated_1500 ) )
               {
                  assertLogic( 315 );
               }
               assertLogic( 570 );
               if ( holds( allocated_1904 ) )
               {
                  assertLogic( 509 );
               }
            }
            else if ( holds( allocated_2298 ) )
            {
               // With allocated_2298 and without allocated_1340, Bernardo announces a vacant
               // succession and gives the nobles' timetable instead of the interim duty passing to
               // Hamlet.
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Unfortunately, with Hamlet's passing, there is no immediate successor to the throne.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "The noblemen of Denmark will convene within a week to determine the best path forward.") ), FSharpOption<string>.None, null );
            }
         }
         // Block for the Queen's death. It is a separate if, not an else-if, so it can follow the
         // King's block. The opening line tests allocated_2297 first, then allocated_1339. For
         // example, with 1339 and 1341 true and 2297 false, the King's announcement is followed by
         // "And the Queen's death was, truly, entirely unexpected."
         if ( holds( allocated_1341 ) )
         {
            if ( holds( allocated_2297 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "This is a dark moment for us all.") ), FSharpOption<string>.None, null );
            }
            else if ( holds( allocated_1339 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "And the Queen's death was, truly, entirely unexpected.") ), FSharpOption<string>.None, null );
            }
            else
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "The Queen's death was entirely unexpected.") ), FSharpOption<string>.None, null );
            }
            // Three independent asserts, ids 3994, 3999 and 3986, each tied to its own flag. Any
            // combination of them can be added in one run.
            if ( holds( allocated_1340 ) )
            {
               assertLogic( 3994 );
            }
            if ( holds( allocated_1904 ) )
            {
               assertLogic( 3999 );
            }
            if ( holds( allocated_625 ) )
            {
               assertLogic( 3986 );
            }
            // The cause of the Queen's death is chosen in the order 2297, 2299, 2300, with a
            // fallback line. allocated_2300 is also the last case of the cause chain for Hamlet's
            // death at 529.
            if ( holds( allocated_2297 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "That my lady's closest confidante would do this to her is nearly unthinkable.") ), FSharpOption<string>.None, null );
               assertLogic( 126 );
            }
            else if ( holds( allocated_2299 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We found her at the foot of the eastern wall this morning, on the beach.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We're not sure what occurred, or whether she was alone at the moment she died.") ), FSharpOption<string>.None, null );
               assertLogic( 74 );
            }
            else if ( holds( allocated_2300 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "She appears to have suddenly lost her life during a confrontation with the Prince.") ), FSharpOption<string>.None, null );
            }
            else
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "We're still attempting to get to the bottom of what happened.") ), FSharpOption<string>.None, null );
            }
            // Irma's line and her assert use two separate observing checks. Her assert uses the
            // same id, 3999, as the allocated_1904 check at 368, so both can assert it in one run.
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("irma", allocated_0, FSharpOption<string>.None, "N-no... Gerta...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
               {
                  assertLogic( 3999 );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("horatio", allocated_48, FSharpOption<string>.None, "T-truly? How awful.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            // Ophelia's thought at 442 sits inside the Claudius-observing check but outside its
            // inner check. It is appended whenever Claudius is observing, right after his line.
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("claudius", allocated_15, FSharpOption<string>.None, "Gerta...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "(He looks pale. Paler than I've ever seen him. I wonder if he'll be all right.)") ), FSharpOption<string>.None, null );
            }
            // With allocated_625, assertLogic(39) is called once unconditionally and a second time
            // at 458 when the player is attending. An attending player therefore gets two calls
            // with id 39.
            if ( holds( allocated_625 ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
               {
                  assertLogic( 3986 );
               }
               if ( this._scriptApi.IsPlayerAttending )
               {
                  assertLogic( 661 );
               }
               assertLogic( 39 );
               if ( this._scriptApi.IsPlayerAttending )
               {
                  assertLogic( 1440 );
                  assertLogic( 39 );
               }
            }
         }
         // Block for Hamlet's death. Horatio's assert comes first. Then, while Gertrude is
         // observing, the same 3988/3929 pair used at 133 is asserted, but here allocated_625
         // makes the choice instead of allocated_1340.
         if ( holds( allocated_1342 ) )
         {
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
            {
               assertLogic( 3932 );
            }
            if ( holds( allocated_625 ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
               {
                  assertLogic( 3988 );
               }
            }
            else if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
            {
               assertLogic( 3929 );
            }
            // allocated_2301 only adds "also" to the announcement. The sentence is otherwise the
            // same.
            if ( holds( allocated_2301 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Some of you know that Hamlet has also departed us far too soon.") ), FSharpOption<string>.None, null );
            }
            else
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Some of you know that Hamlet has departed us far too soon.") ), FSharpOption<string>.None, null );
            }
            // The cause of Hamlet's death is chosen in the order 2302, 2303, 2305, 2300. This
            // chain has no else line, so when none of these hold, Bernardo goes straight to the
            // tribute at 550.
            if ( holds( allocated_2302 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "He lost a duel against the king.") ), FSharpOption<string>.None, null );
               assertLogic( 76 );
               // When allocated_1500 holds in the duel branch, the line about the missing Queen is
               // added along with three asserts, ids 1039, 1040 and 1042.
               if ( holds( allocated_1500 ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "The Queen has not been located as of yet, but we hope to do so soon.") ), FSharpOption<string>.None, null );
                  assertLogic( 1039 );
                  assertLogic( 1040 );
                  assertLogic( 1042 );
               }
            }
            else if ( holds( allocated_2303 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "His body was found at the foot of the walls. He was—") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I hope to never see the like of that scene again.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "A most unfortunate accident.") ), FSharpOption<string>.None, null );
               // allocated_2304 appends Laertes's silent line (only if he is observing) and
               // asserts 21. Otherwise the branch asserts 77 and adds no dialogue.
               if ( holds( allocated_2304 ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
                  {
                     if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
                     {
                        base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "...") ), FSharpOption<string>.None, null );
                     }
                     else
                     {
                        base.addNop( FSharpOption<string>.None, null );
                     }
                  }
                  assertLogic( 21 );
               }
               else
               {
                  assertLogic( 77 );
               }
            }
            else if ( holds( allocated_2305 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Lady Brit found him alone in his chambers. His assailant is unknown.") ), FSharpOption<string>.None, null );
               assertLogic( 5 );
            }
            else if ( holds( allocated_2300 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "His body was found alongside his mother's.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.") ), FSharpOption<string>.None, null );
               // allocated_2306 asserts 131 with no dialogue. allocated_2307 adds Polonius's
               // thought, or a nop when he is not observing, plus id 130. When neither holds,
               // nothing more is added here.
               if ( holds( allocated_2306 ) )
               {
                  assertLogic( 131 );
               }
               else if ( holds( allocated_2307 ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
                  {
                     base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("polonius", allocated_0, FSharpOption<string>.None, "(If I had stayed...)") ), FSharpOption<string>.None, null );
                  }
                  else
                  {
                     base.addNop( FSharpOption<string>.None, null );
                  }
                  assertLogic( 130 );
               }
            }
            // Bernardo's tribute is always appended in this block, whichever cause branch ran,
            // including none.
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.") ), FSharpOption<string>.None, null );
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("horatio", allocated_15, FSharpOption<string>.None, "H-Hamlet. This... feels... unreal.") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            // allocated_2308 adds the vacant-throne lines to the Hamlet block. This is separate
            // from the succession lines at 258 and 346 in the King's block.
            if ( holds( allocated_2308 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "With both the King and the Prince having passed, we are left without a clear direction to proceed.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "I'm afraid the throne will remain vacant until the nobles can reconvene.") ), FSharpOption<string>.None, null );
            }
         }
         // Block for Polonius's death. allocated_350 is also the else-if at 686, so outside the
         // gate it changes Ophelia's refusal line. Ophelia's "Father..." is always appended in
         // this block.
         if ( holds( allocated_350 ) )
         {
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
            {
               assertLogic( 3934 );
            }
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I also must regret to inform you all that Lord Polonius has passed away.") ), FSharpOption<string>.None, null );
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("ophelia", allocated_15, FSharpOption<string>.None, "Father...") ), FSharpOption<string>.None, null );
            // allocated_261 adds the incident explanation and a set of asserts, one per observing
            // character. Bernardo's check is a single test, while the others repeat the observing
            // test before asserting.
            if ( holds( allocated_261 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "There was an incident with Prince Hamlet. The situation escalated.") ), FSharpOption<string>.None, null );
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.") ), FSharpOption<string>.None, null );
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
                  {
                     assertLogic( 220 );
                  }
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "bernardo" ) ) )
               {
                  assertLogic( 177 );
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
                  {
                     assertLogic( 508 );
                  }
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
                  {
                     assertLogic( 314 );
                  }
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
                  {
                     assertLogic( 263 );
                  }
               }
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
               {
                  if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
                  {
                     assertLogic( 546 );
                  }
               }
            }
         }
         // Block for Laertes's death. The observing asserts for Polonius and Brit come before the
         // two lines, which are both always appended in this block.
         if ( holds( allocated_1343 ) )
         {
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
            {
               assertLogic( 3936 );
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
            {
               assertLogic( 3984 );
            }
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.") ), FSharpOption<string>.None, null );
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("ophelia", allocated_0, FSharpOption<string>.None, "(...I'm so sorry, Laertes.)") ), FSharpOption<string>.None, null );
         }
         // Block for Birgitta's execution. allocated_2309 only prefixes Bernardo's statement.
         // assertLogic(1) and the warning line are always added, followed by reactions from
         // Claudius, Gertrude and Laertes if they are observing.
         if ( holds( allocated_1344 ) )
         {
            if ( holds( allocated_2309 ) )
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.") ), FSharpOption<string>.None, null );
            }
            else
            {
               base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "The traitor Birgitta has been put to death.") ), FSharpOption<string>.None, null );
            }
            assertLogic( 1 );
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", FSharpOption<string>.None, FSharpOption<string>.None, "Let this serve as a warning for all that would betray the crown.") ), FSharpOption<string>.None, null );
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("claudius", FSharpOption<string>.None, FSharpOption<string>.None, "Good. Good!") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("gertrude", FSharpOption<string>.None, FSharpOption<string>.None, "...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
            if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
            {
               if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
               {
                  base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Brit...") ), FSharpOption<string>.None, null );
               }
               else
               {
                  base.addNop( FSharpOption<string>.None, null );
               }
            }
         }
         // This is the second test of allocated_2290, matching the opening at 25. The general
         // advice at 684 that follows is always appended inside the gate.
         if ( holds( allocated_2290 ) )
         {
            base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.") ), FSharpOption<string>.None, null );
         }
         base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("bernardo", allocated_0, FSharpOption<string>.None, "I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.") ), FSharpOption<string>.None, null );
      }
      else if ( holds( allocated_350 ) )
      {
         base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "No, I'd rather be alone right now.") ), FSharpOption<string>.None, null );
      }
      else
      {
         base.addDialogue( RuntimeAction.NewDialogue( new DialogueAction("ophelia", FSharpOption<string>.None, FSharpOption<string>.None, "Not now. I'm busy.") ), FSharpOption<string>.None, null );
      }
      // The shared tail from here on runs on every call, gated or not. It starts with a second
      // ReappearCharacters step.
      base.addStage( StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), FSharpOption<string>.None, null );
      // Ids 2389 and 2390 are asserted on every path through the method.
      assertLogic( 2389 );
      assertLogic( 2390 );
      // Holds the only incrementLogic call in the method, with id 437. Like assertLogic(3616), it
      // happens only when the player is attending.
      if ( this._scriptApi.IsPlayerAttending )
      {
         incrementLogic( 437 );
         assertLogic( 3616 );
      }
      // A second, separate attending check. It asserts 1005 and then one id per observing
      // character, from 1006 to 1021. Only the characters whose observing check returns true get
      // their id asserted.
      if ( this._scriptApi.IsPlayerAttending )
      {
         assertLogic( 1005 );
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "brit" ) ) )
         {
            assertLogic( 1006 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "claudius" ) ) )
         {
            assertLogic( 1007 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "gertrude" ) ) )
         {
            assertLogic( 1009 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "guildenstern" ) ) )
         {
            assertLogic( 1012 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "hamlet" ) ) )
         {
            assertLogic( 1013 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "horatio" ) ) )
         {
            assertLogic( 1014 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "irma" ) ) )
         {
            assertLogic( 1015 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "laertes" ) ) )
         {
            assertLogic( 1016 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "marcellus" ) ) )
         {
            assertLogic( 1017 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "polonius" ) ) )
         {
            assertLogic( 1019 );
         }
         if ( this._scriptApi.IsCharacterObserving( new CharacterId( "rosencrantz" ) ) )
         {
            assertLogic( 1021 );
         }
      }
   }
}
