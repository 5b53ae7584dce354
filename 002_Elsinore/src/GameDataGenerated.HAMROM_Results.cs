/*
 * Builds one night scene between hamlet and ophelia as a flat run of stage steps and dialogue
 * lines, handing each one to addStage or addDialogue in the order the statements are written.
 * Which lines run is settled while the method executes: nested holds checks on allocated_ fields
 * pick one branch at each split, and the skipped branches emit nothing. Some branches also call
 * assertLogic, retractLogic or incrementLogic with numeric ids, and every assertLogic call sits
 * behind _scriptApi.IsPlayerAttending. The longest path, the graveyard walk, ends with a yes/no
 * prompt keyed to the same event name that appears in the method's own name.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {
    /// <summary>
    /// Takes no arguments and returns nothing. Every choice comes from holds on an allocated_
    /// field, or from IsPlayerAttending, read at the moment each if is reached. All add calls in
    /// the method pass null for their last two arguments.
    /// </summary>
    public void Invoke_HAMROM_Results__SC_HAMROM_Night1__0() {
        // The first argument of every addStage here is either StageDirectionBlockType.Default or
        // StageDirectionBlockType.No, and no other value appears. When you move or copy a step,
        // keep its block type with it, because neighbouring steps depend on the same choice. This
        // opening stops ophelia and then fades to black and back over 1 second each, with no
        // repositioning in between.
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        // Brings hamlet in through EnterAndFadeOthers1. The following No step turns ophelia's gaze
        // to him before his first line.
        addStage(StageDirectionBlockType.Default, _stageApi.EnterAndFadeOthers1(new CharacterId("hamlet")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        // Dialogue names the speaker with a plain string such as "hamlet", while stage calls wrap
        // the same name in CharacterId. If you rename a character, both forms need the change. The
        // line is wrapped by RuntimeAction.NewDialogue, the shape F# union cases take from C#,
        // which is why Microsoft.FSharp.Core is imported.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Ophelia. The time has come for me to make a decision.")), null, null);
        // The two teleports sit between a FadeTo and a FadeFrom of equal 0.5 duration, so both
        // characters are moved to hamdefault4 and hamdefault2 between the fades. Any new
        // reposition belongs inside that pair.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("hamdefault4")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("hamdefault2")), null, null);
        // LookAtWithBody is issued in both directions right after the teleports, so the pair faces
        // each other from the new markers before the fade back in.
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
        // Focuses the camera on the hamdefault1 marker with the values 1.0f and 1f, just before
        // ophelia's first question.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker(new StageMarkerId("hamdefault1"), 1.0f, 1f), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "How have your first days as Prince-Elect gone?")), null, null);
        // Delay(2f), then a head-hang animation, then Delay(1f) set the pause before hamlet
        // answers. The delays are separate Default steps rather than arguments of the animation.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Quickly. Frighteningly.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I\'m not ready to be King.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Perhaps no one is, really.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarkerWithBody(new CharacterId("hamlet"), new StageMarkerId("hamdefault2")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
        // The third DialogueAction argument here is allocated_22. The same field returns on later
        // hamlet lines in the graveyard walk, so changing it affects every line that passes it.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "My uncle was. He committed a grave sin to achieve it.")), null, null);
        // ophelia approaches hamlet through MoveToCharStab as a No step placed just before her
        // reply.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But in the end, he was no more fit than any other man.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "He reached for the crown, but could not keep it. Denmark has struggled under his rule, I\'m told.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The situation is worse than I thought. We <i>have</i> to fix things, Ophelia. It\'s going to be a long path forward.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "All that assuming the nobility will <i>elect</i> me to the position, of course.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
        // After a 3-second Delay, the music state switches to M_Ophelia_Full. The music changes
        // again only inside the walk-and-proposal branch.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia_Full")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_637, "You know... I realized something today.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As I contemplated all these decisions before me, I thought to myself—what would Ophelia say of this?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I need you by my side if we\'re to bring great things to this country.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Without you, I\'m... nothing.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
        // Both optional DialogueAction arguments are filled here, with allocated_13 and
        // allocated_2176. allocated_2176 is passed once more, on ophelia's later line about
        // flushing.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_2176, "Hamlet, I\'ve even <i>less</i> experience than you do at managing affairs of state.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        // allocated_1429 appears in this file only on this line.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1429, "Yes—but you understand people. The way they think. What they love and fear most.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And you understand how to fix people, too. You understand that healing is more powerful than destroying.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "That\'s something Claudius never understood. He saw power and reached for it without understanding that power obtained through fear is fragile.")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
        // allocated_12 is passed on this line and again on two graveyard-walk lines.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "Then let\'s establish a new way.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Tell me. What have you decided? How will you rule?")), null, null);
        // holds(allocated_2178) adds an optional exchange about Wittenberg. When it is false,
        // control goes straight to the nobility talk shared by every path.
        if (holds(allocated_2178))
        {
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1322, "Rosie and Guilda... told I ought to think of myself.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "They want to return to Wittenberg, and for me to join them.")), null, null);
            // allocated_48 and allocated_49 are passed together only here. Each of them also
            // appears alone on later lines.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_49, "<i>Wittenberg?</i> At a time like this?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_14, "I must admit, I found something tempting in the notion.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Many Prince-Elects have gone abroad in a time of mourning. It would only be a short stay.")), null, null);
            // allocated_338 appears only on this line.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_338, "That\'s foolish. You <i>know</i> how foolish that would be. How can you even consider it?")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_428, "You\'re right. Of course you\'re right.")), null, null);
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Forget I even raised the subject. It was just a fleeting notion.")), null, null);
            // retractLogic(446) is the last logic call of the Wittenberg aside and runs only when
            // that aside played. It happens before every later holds check in the method.
            retractLogic(446);
            // A Default am_think step closes the aside before control rejoins the shared lines
            // below.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_think")), null, null);
        }
        // Every path speaks these three lines, whether or not the Wittenberg aside ran, before the
        // first split on strategy.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My first matter of concern was to understand where the biggest threat to the throne of Denmark lies.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I know that the Danish nobility are deeply unhappy at the present moment.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As Claudius largely ignored them, their fealty trended towards Norway\'s growing power. Now they\'re borderline treasonous.")), null, null);
        // holds(allocated_2179) chooses between dealing with the nobility first (true) and dealing
        // with the court first (false). Each side carries its own pair of assertLogic ids.
        if (holds(allocated_2179))
        {
            // Nested in the nobility branch, holds(allocated_2180) only decides which advice line
            // is spoken: "heard none" when true, "be forceful" when false. Both cases then fall
            // through to the same two lines about hamlet's father.
            if (holds(allocated_2180))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As much as I would have liked to receive some advice here, I <b>heard none.</b>")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "So I shall move forward under my original instinct.")), null, null);
            }
            else
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Most people who came to speak with me offered me the advice to <b>be forceful</b> with the nobility.")), null, null);
            }
            // These two lines run for both results of allocated_2180.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "My father would have handled this matter by riding out in full decorum to greet these men, reminding them of their King\'s presence.")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I intend to do the same. Perhaps once the noblemen see me in person, they shall remember that I am my father\'s son, not Claudius\'s.")), null, null);
            // The dialogue above is emitted whether or not the player is attending. Only the two
            // assertLogic calls depend on IsPlayerAttending.
            if (_scriptApi.IsPlayerAttending)
            {
                // Asserts the ids 1498 and 98 together, in this order, for the nobility choice.
                // The court branch uses its own pair instead.
                assertLogic(1498);
                assertLogic(98);
            }
        }
        else
        {
            // The court-first branch: two lines, then its own gated asserts and an ungated
            // increment.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "However, the advice I received surprised me. It became clear to me that the biggest threat is truly <b>within my own court.</b>")), null, null);
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I now believe the nobility can wait. My first order of business will be to provide clarity and peace here. That peace shall come soon.")), null, null);
            if (_scriptApi.IsPlayerAttending)
            {
                // Asserts the ids 1496 and 96, the counterpart of the nobility branch's pair,
                // again only while IsPlayerAttending is true.
                assertLogic(1496);
                assertLogic(96);
            }
            // incrementLogic(0) sits outside the IsPlayerAttending check, so it runs on every pass
            // through the court branch. No other path calls incrementLogic.
            incrementLogic(0);
        }
        // Every path meets again here, whatever allocated_2179 and allocated_2180 held, before the
        // marriage topic.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The second matter of concern is, predictably, understanding who will rule beside me.")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "When the world thought me just a mad Prince it wasn\'t a popular topic, but once you inherit a crown, everyone looks at you like you\'re a piece of meat.")), null, null);
        // holds(allocated_257) picks the branch that opens from hamlet's betrothal to Brit. The
        // else branch opens with the proposal line and splits further.
        if (holds(allocated_257))
        {
            // allocated_0 fills the second DialogueAction argument on many hamlet lines and on
            // some of ophelia's. It is passed unchanged.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "For better or worse, my betrothal to Brit was timely.")), null, null);
            // allocated_2181 is tested in this branch and in two places further down. In each
            // place true leads to the lines about marrying Brit and false to the lines about not
            // marrying her. This branch calls no logic method in either case.
            if (holds(allocated_2181))
            {
                // This exact line is repeated in three other branches. The closing lines about
                // wedding excitement and putting dreams aside are repeated too. Editing the
                // wording means changing every copy.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As Prince, I could marry for love. As King, I must wield marriage as a tool. The marriage I make can improve the world or leave things as they are.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "She\'ll unite her family\'s power with mine. Things will be stable, if dreadfully dull.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Try to sound a mite more excited on your wedding day, at least.")), null, null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When I thought about becoming King, I knew I\'d have to learn to put aside the idle dreams I had before.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But I always believed I\'d marry for love. Putting <i>that</i> dream aside will be the hardest of all.")), null, null);
            }
            else
            {
                // The not-marrying-Brit variant opens with its own line and one extra line about
                // another powerful family. After that it repeats the true branch's lines word for
                // word.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Though Brit and I won\'t be married now, of course, it changed the way I thought about this process.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As Prince, I could marry for love. As King, I must wield marriage as a tool. The marriage I make can improve the world or leave things as they are.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My wife will likely be another powerful family\'s daughter.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "She\'ll unite her family\'s power with mine. Things will be stable, if dreadfully dull.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Try to sound a mite more excited on your wedding day, at least.")), null, null);
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When I thought about becoming King, I knew I\'d have to learn to put aside the idle dreams I had before.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But I always believed I\'d marry for love. Putting <i>that</i> dream aside will be the hardest of all.")), null, null);
            }
        }
        else
        {
            // This line is spoken on every path where allocated_257 does not hold, before the
            // split on allocated_2182.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "In short, I must make a proposal.")), null, null);
            // holds(allocated_2182) picks the branch that opens by saying being with ophelia again
            // made hamlet happy. The else branch has him note that she has said nothing.
            if (holds(allocated_2182))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Being with you again has made me happier than I ever thought possible in a time like this.")), null, null);
                // holds(allocated_2183) picks the branch built on his mother's advice. When it is
                // false, the scene moves to the graveyard walk and the proposal.
                if (holds(allocated_2183))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But something changed, Ophelia.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When you asked my mother to speak with me, she was honest with me. So honest, it sent me reeling.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My mother\'s advice was that <b>my life is no longer my own.</b> It belongs to my country. And I must use my life in service to improving my countrymen\'s.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As Prince, I could marry for love. As King, I must wield marriage as a tool. The marriage I make can improve the world or leave things as they are.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "So as much as it goes against everything I\'ve ever wanted, I\'m choosing to <b>follow Mother\'s advice.</b>")), null, null);
                    // The third test of allocated_2181. It decides whether hamlet names Brit
                    // outright or says she is no longer the candidate.
                    if (holds(allocated_2181))
                    {
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I\'m going to marry Brit, uniting her powerful family with our house.")), null, null);
                        // Asserts 1493 then 93 while attending. The no-proposal branch further
                        // down asserts the same pair on the same condition, so both copies must
                        // stay in step.
                        if (_scriptApi.IsPlayerAttending)
                        {
                            assertLogic(1493);
                            assertLogic(93);
                        }
                    }
                    else
                    {
                        // The same two lines as the no-proposal branch's false case. No logic call
                        // is made on this side.
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Brit was the obvious candidate. But... no longer.")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My wife will likely be another Brockenhuus, or perhaps another powerful family\'s daughter.")), null, null);
                    }
                    // Both results of allocated_2181 rejoin here for ophelia's reply and the
                    // shared closing lines.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(Hmm. I ought to have known Gertrude would give him that sort of advice.)")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Do what you must. I am only sorry that our dalliance made your decision all the harder.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Never say that. If I could choose my own fate—it\'s always been you, Ophelia. You know that.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When I thought about becoming King, I knew I\'d have to learn to put aside the idle dreams I had before.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But I always believed I\'d marry for love. Putting <i>that</i> dream aside will be the hardest of all.")), null, null);
                    // retractLogic(431) runs at the end of the mother's-advice branch whatever
                    // allocated_2181 held, and only on this path.
                    retractLogic(431);
                }
                else
                {
                    // The proposal branch. It starts by setting the music to M_Nothing, turning
                    // hamlet toward ophelia with his body, and waiting 3 seconds before he speaks.
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_1425, "I must admit I found myself dwelling on what I\'d say to you now.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But now that we\'re here, the speech is failing me.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Hmm. I have an idea.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "It\'s a lovely night for a walk, don\'t you think?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Would you accompany me?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, null, "Lead the way.")), null, null);
                    // This relocation repeats the earlier fade pattern with a 3-second Delay
                    // inside it. Both characters are teleported to the leaving_graveyard and
                    // claudius_funeral markers, then sent on with No moves toward horatio_funeral
                    // and ghost_funeral1 before FadeFrom.
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("leaving_graveyard")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("hamlet"), new StageMarkerId("claudius_funeral")), null, null);
                    // MoveNoGoalRot is used only in these two steps, both with block type No,
                    // placed directly before the FadeFrom.
                    addStage(StageDirectionBlockType.No, _stageApi.MoveNoGoalRot(new CharacterId("hamlet"), new StageMarkerId("horatio_funeral")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.MoveNoGoalRot(new CharacterId("ophelia"), new StageMarkerId("ghost_funeral1")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
                    // allocated_216 appears only on this line.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_216, "Of course we\'d end up here.")), null, null);
                    // hamlet turns to ophelia (Default) before he speaks, and she turns back
                    // (Default) before his follow-up question.
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_49, "What?")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Is something wrong? We can go elsewhere, if you like.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_hands_on_hips")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_68, "No—this is fine. But Hamlet, what <i>is</i> it about this graveyard you find so compelling?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I feel as though you\'ve been lurking here for years. You\'re a permanent fixture at this point.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_22, "Truth be told, I cannot say, precisely.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Perhaps it\'s the solitude. The emptiness. I can rest assured no one will bother me here.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Or—maybe it\'s the certainty of death in an otherwise-uncertain world. There\'s something comforting in that.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_415, "Hm. Morbid.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "I prefer \'practical\'.")), null, null);
                    // A Default am_theatrical2 step comes before the two lines about dying.
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical2")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "And besides, haven\'t you often wondered what it must be like to die?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "To die, to sleep, perchance to dream..")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
                    // allocated_78 is passed on this line only.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_78, "No. I don\'t have to wonder. I\'ve already died. There is no dream. There is nothing at all.")), null, null);
                    // hamlet's am_horrified animation is a No step placed directly before his
                    // "..." line.
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_horrified")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, null, "...")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_think")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Or perhaps <i>this</i> is the dream, forever repeating itself—a fever dream, more like.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Yes. Perhaps this is what death is truly like, for all. And you and I are simply illusions. Ghosts.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_17, "Ophelia?")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "You\'re worrying me.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
                    // allocated_411 is passed only here. A 3-second Delay follows before the music
                    // changes.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_411, "Don\'t mind me.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null, null);
                    // Music moves to M_Ophelia_Recorder. Further down it is cut to M_Nothing and
                    // brought back once around hamlet's announcement, then cut again before the
                    // bow.
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia_Recorder")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_11, "Hamlet. Earlier you mentioned you\'d wanted me for some time.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "How do you know it\'s not merely familiarity?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "How do you know this is more than the happenstance closeness we\'ve experienced for so long?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Even when we were lovers, I often thought—soon you\'ll grow bored, or exhausted, or irritated of me at some point.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "My father often warned me you would.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
                    // hamlet's answer passes allocated_0 together with allocated_12.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_12, "I wasn\'t sure before, myself.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I didn\'t know until recently, in fact.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "When I was at Wittenberg I was surrounded by men and women in the midst of a great rebirth. Arts, culture, knowledge—it was fantastic.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The world is changing around us. The future is thrilling. New ways of governing and thinking and building, all possible and within my grasp.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_theatrical1")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I attended every gala and low-brow party I was invited to. I danced and I drank and I wandered with abandon. And—")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_12, "And?")), null, null);
                    // The lines that break off at "—" are separate dialogue entries, with an
                    // am_stand step and a 2-second Delay placed between them.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_14, "I—")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Well—")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I was with other women.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")), null, null);
                    // allocated_108 is passed on this line only. The next hamlet line reuses
                    // allocated_13 with allocated_22.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_108, "I assumed you were. You don\'t need to flush red like that.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_22, "It\'s embarrassing to admit that to you. Because, of course, the only thing I learned was that all other women were nothing <i>like</i> you.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But—I knew—or I thought—things had ended between us, that you would never want me near you once more.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "And so I tried to forge new connections, find new faces to dream about. And some of them made my heart throb weakly, but none with as much passion as you.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "All I could think about, whenever I saw some new marvel or heard some magnificent lecture, was—\'I wish she could hear this.\'")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "\'I wonder what she would think.\'")), null, null);
                    // hamlet closes the distance through MoveToCharStab as a Default step before
                    // his declaration, which passes allocated_521.
                    addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_521, "Ophelia, you are <i>everything</i> to me. And I\'m going to spend the rest of my life showing you how true that is.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_horrified")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_13, allocated_2176, "Now you\'re making <i>me</i> flush.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_1, allocated_637, "Good.")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_651, "There\'s something I need to say.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_391, "Yes?")), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f), null, null);
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Ophelia_Recorder")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")), null, null);
                    // allocated_2177 appears only on the proposal line itself.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_2177, "I want to ask for your hand in marriage.")), null, null);
                    // allocated_48 with allocated_284, then allocated_1 alone on the following
                    // line.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_284, "What? Really? Now?")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Quite a sudden change of heart from only a week ago, don\'t you think?")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_fold_arms")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "You know me. You know I\'m quite serious.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
                    // allocated_109 is passed on this line only.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_109, "I don\'t doubt you are.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "What would this mean for your—<i>my</i>—future?")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "We\'ll uncover that much together.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "For now, all that matters is that you\'re the one helping me make these decisions.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "There\'s no one else whose mind I trust more implicitly, no one I\'ve known half so deeply.")), null, null);
                    // holds(allocated_731) adds an optional passage about Lady Guildenstern. When
                    // it is false, control goes straight to the shared closing promise.
                    if (holds(allocated_731))
                    {
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_22, "...And something else has weighed heavily upon me.")), null, null);
                        // holds(allocated_732) only picks between a one-line reminder of the boat
                        // incident (true) and a two-line account (false). Both then share the
                        // remaining lines.
                        if (holds(allocated_732))
                        {
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "You recall that altercation on the boat, with Lady Guildenstern.")), null, null);
                        }
                        else
                        {
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "When I was on board our ship to England... Lady Guildenstern took me aside.")), null, null);
                            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "She explained to me that there are ways in which I have failed the women in my life.")), null, null);
                        }
                        // ExitScene1, a 0.1-second Delay and Stop on hamlet run as three Default
                        // steps in this order. Keep them together and in sequence when editing.
                        addStage(StageDirectionBlockType.Default, _stageApi.ExitScene1(new CharacterId("hamlet")), null, null);
                        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f), null, null);
                        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("hamlet")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I cannot promise that the world will always be kind to you if you stand at my side.")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "I understand there are forces at work beyond both of our control. The world is a hateful place.")), null, null);
                        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
                        // A Default LookAt turns hamlet back to ophelia before his last two lines
                        // of this passage.
                        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "But I have to believe there\'s a way we can work to root out that vileness wherever it lives.")), null, null);
                        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Both in the world, and in me.")), null, null);
                    }
                    // Reached whether or not the Guildenstern passage ran. allocated_1425 is
                    // passed again here, as on hamlet's opening line of the walk.
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_nod")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, allocated_1425, "My time on the throne will be markedly different from the men before me. There will be no more calls for blood or shows of force.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "The era for that has passed.")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
                    // The music is cut to M_Nothing before the bow and the question, and it stays
                    // cut, since no later PlayMusic call follows on this path.
                    addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), null, null);
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_bow")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, null, "Will you become the future Queen of Denmark?")), null, null);
                    // retractLogic(951) is issued before the YesNoPrompt call, so it runs on this
                    // path regardless of how the prompt is later answered. It is called nowhere
                    // else.
                    retractLogic(951);
                    // The prompt uses HEventId("SC_HAMROM_Night1") and the literal question text.
                    // It is the last call on this path, so nothing after it in this method depends
                    // on the answer.
                    addStage(StageDirectionBlockType.Default, _stageApi.YesNoPrompt(new HEventId("SC_HAMROM_Night1"), "Agree to marry Hamlet?"), null, null);
                }
            }
            else
            {
                // When allocated_2182 does not hold there is no proposal scene. hamlet gives the
                // marriage-as-tool line and then branches on allocated_2181.
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I cannot deny you would have been my first choice. But in all these days, you\'ve said not a thing.")), null, null);
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "As Prince, I could marry for love. As King, I must wield marriage as a tool. The marriage I make can improve the world or leave things as they are.")), null, null);
                // The last test of allocated_2181. Its true side matches the mother's-advice
                // branch, including the same gated assert pair.
                if (holds(allocated_2181))
                {
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I\'m going to marry Brit, uniting her powerful family with our house.")), null, null);
                    // The same IsPlayerAttending gate and the same 1493/93 pair as in the
                    // mother's-advice branch.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        assertLogic(1493);
                        assertLogic(93);
                    }
                }
                else
                {
                    // The false side repeats the two Brit-no-longer lines and makes no logic call.
                    // After this the method returns.
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Brit was the obvious candidate. But... no longer.")), null, null);
                    addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "My wife will likely be another Brockenhuus, or perhaps another powerful family\'s daughter.")), null, null);
                }
            }
        }
    }
}
