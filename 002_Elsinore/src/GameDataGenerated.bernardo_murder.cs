using System;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using static Obbevo.Scripting.RuntimeAction;
using DirectionBlock = Obbevo.Scripting.Ast.StageDirectionBlockType;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{










    FSharpOption<String> allocated_305;


    CompiledCnf allocated_307;





    public void Invoke_bernardo_murder()
    {
        assertLogic(1062);
        // Save bernardo before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("bernardo")));
        // Save ophelia before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera focus on Bernardo
        addStage(DirectionBlock.No, _stageApi.CameraFocusOneOnOne(new CharacterId("bernardo")));
        // Bernardo look at ophelia
        addStage(DirectionBlock.No, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("ophelia")));
        // Ophelia walk to Bernardo
        addStage(DirectionBlock.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("bernardo")));
        assertLogic(1005);
        // Ophelia: ophelia-1011(Bernardo, I have proof that King Claudius murdered his own brother.)
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_304, "Bernardo, I have proof that King Claudius murdered his own brother.")));
        if (holds(allocated_307))
        {
            // Bernardo: bernardo-1014(We both do, now.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, allocated_305, "We both do, now.")));
            // Play animation am_fold_arms
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_fold_arms")));
            // Bernardo: bernardo-1015(But what am I to do? I cannot take a King into custody.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "But what am I to do? I cannot take a King into custody.")),null,null);
            // Bernardo: bernardo-1016(Even if he shouted it from every rooftop, it would take the will of the nobility to stop him.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Even if he shouted it from every rooftop, it would take the will of the nobility to stop him.")));
            // Play animation am_neutral
            addStage(DirectionBlock.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
            // Bernardo: bernardo-19567(...Nevertheless, I thank you. Because you see me for who I am, I was able to stand up to him.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, allocated_22, "...Nevertheless, I thank you. Because you see me for who I am, I was able to stand up to him.")));
            // Play animation am_nod
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_nod")));
            // Bernardo: For the first time in my life, I feel entirely drained of fear.
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "For the first time in my life, I feel entirely drained of fear. He has <i>no control</i> over me anymore.")));
            // Bernardo: And despite the dire circumstances we're in, I cannot help but feel like the future is a brighter one.
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "And despite the dire circumstances we're in, I cannot help but feel like the future is a brighter one.")));
            // Play animation am_bow
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_bow")));
            // Bernardo: So thank you, Ophelia. Thank you for standing with me.
            addDialogue(NewDialogue(new DialogueAction("bernardo", null, null, "So thank you, Ophelia. Thank you for standing with me.")));
        }
        else
        {
            // Bernardo: Ophelia...
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_187, "Ophelia...")));
            // Play animation am_shake_head
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
            // Ophelia: ophelia-1013(This isn't a joke.)
            addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "This isn't a joke.")));
            // Play animation am_step_back
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_step_back")));
            // Bernardo: What?
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_48, null, "What?")),null,null);
            // Play animation am_stand
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_stand")));
            // Bernardo: bernardo-1017(Then how did you come to hear such a rumor?)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Then how did you come to hear such a rumor?")));
            // Play animation am_shrug
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
            // Ophelia: ophelia-1020(I heard him confess it when he thought he was alone. He was praying.)
            addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "I heard him confess it when he thought he was alone. He was praying.")));
            // Bernardo: bernardo-1019(I see.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_2, allocated_306, "I see.")));
            // Play animation am_rub_brow
            addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_rub_brow")));
            // Bernardo: bernardo-1022(We suspected, after King Hamlet died. Or at least, my men and I did.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_2, null, "We suspected, after King Hamlet died. Or at least, my men and I did.")));
            // Bernardo: bernardo-1024(But the physician who attended the body said nothing to us of murder.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_2, null, "But the physician who attended the body said nothing to us of murder.")));
            // Bernardo: bernardo-1025(Regardless, he has power over me.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Regardless, he has power over me.")));
            if (holds(allocated_308))
            {
                // Bernardo: bernardo-1030(He knows that I am also Katherine.)
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "He knows that I am also Katherine.")));
                // Bernardo: bernardo-1031(And he would use it against me in an instant if he thought it would benefit him.)
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "And he would use it against me in an instant if he thought it would benefit him.")));
                // Ophelia: ophelia-1032(But you don't need to be afraid. You have me standing by you. And I'm sure others would, too.)
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "But you don't need to be afraid. You have me standing by you. And I'm sure others would, too.")));
                // Bernardo: bernardo-1034(And my thanks for that. But even if that's true...)
                addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "And my thanks for that. But even if that's true...")));
            }
            // Play animation am_neutral
            addStage(DirectionBlock.Default, _stageApi.Play(new CharacterId("bernardo"), new AnimParamId("am_neutral")));
            // Bernardo: bernardo-1034-continued(I cannot arrest a King.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I cannot arrest a King.")));
            // Bernardo: bernardo-1723(Even if he shouted it from every rooftop, it would take the will of the nobility to stop him.)
            addDialogue(NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Even if he shouted it from every rooftop, it would take the will of the nobility to stop him.")));
        }
        // Restore ophelia before actions
        addStage(DirectionBlock.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Restore bernardo before actions
        addStage(DirectionBlock.Default, _stageApi.RestorePreSceneState(new CharacterId("bernardo"), true, true));
    }

    public void Invoke_brit_murder()
    {
        assertLogic(1087);
        // Save brit before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("brit")));
        // Save ophelia before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera focus on Brit
        addStage(DirectionBlock.No, _stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        // Brit look at ophelia
        addStage(DirectionBlock.No, _stageApi.LookAt(new CharacterId("brit"), new CharacterId("ophelia")));
        // Ophelia walk to Brit
        addStage(DirectionBlock.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("brit")));
        assertLogic(1006);
        // Ophelia: ophelia-1031(I know now that King Claudius killed his own brother.)
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I know now that King Claudius killed his own brother.")));
        // Play animation am_fold_arms
        addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_fold_arms")));
        // Brit: brit-1033(This is why I'm smart enough to stay out of court affairs.)
        addDialogue(NewDialogue(new DialogueAction("brit", null, allocated_91, "This is why I'm smart enough to stay out of court affairs.")));
        // Brit: brit-1034(I wish I could say I was surprised. But knowing him? Look at him. The man's a nervous wreck.)
        addDialogue(NewDialogue(new DialogueAction("brit", null, null, "I wish I could say I was surprised. But knowing him? Look at him. The man's a nervous wreck.")));
        // Brit: brit-1035(Something broke him. That must've been it.)
        addDialogue(NewDialogue(new DialogueAction("brit", null, null, "Something broke him. That must've been it.")));
        // Restore ophelia before actions
        addStage(DirectionBlock.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Restore brit before actions
        addStage(DirectionBlock.Default, _stageApi.RestorePreSceneState(new CharacterId("brit"), true, true));

    }

    public void Invoke_othello_murder()
    {
        assertLogic(1317);
        // Save othello before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("othello")));
        // Save ophelia before actions
        addStage(DirectionBlock.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera focus on Othello
        addStage(DirectionBlock.No, _stageApi.CameraFocusOneOnOne(new CharacterId("othello")));
        // Othello look at ophelia
        addStage(DirectionBlock.No, _stageApi.LookAt(new CharacterId("othello"), new CharacterId("ophelia")));
        // Ophelia walk to Othello
        addStage(DirectionBlock.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("othello")));
        assertLogic(1018);
        // Ophelia: ophelia-1050(I saw King Claudius confess to killing his brother before my own eyes.)
        addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "I saw King Claudius confess to killing his brother before my own eyes.")));
        if (holds(allocated_309))
        {
            // Othello: othello-1053(Such a chilling message before we've even been acquainted.)
            addDialogue(NewDialogue(new DialogueAction("othello", allocated_48, null, "Such a chilling message before we've even been acquainted.")));
            // Othello: othello-1054(I am a man of manners. Please, excuse me. Are you that one they call Lady Ophelia? It's a pleasure to make your acquaintance. I am Othello.)
            addDialogue(NewDialogue(new DialogueAction("othello", null, null, "I am a man of manners. Please, excuse me. Are you that one they call Lady Ophelia? It's a pleasure to make your acquaintance. I am Othello.")));
            if (holds(allocated_310))
            {
                // Ophelia: ophelia-1057(Oh. My apologies for not introducing myself.)
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Oh. My apologies for not introducing myself.")));
                // Othello: Think nothing of it, my lady. I'm simply truly glad to have crossed paths.
                addDialogue(NewDialogue(new DialogueAction("othello", allocated_1, null, "Think nothing of it, my lady. I'm simply truly glad to have crossed paths.")));
            }
            else if (holds(allocated_311))
            {
                // Ophelia: ophelia-1060(Yes. My... acquaintance, indeed. It's very nice to... meet you, Othello.)
                addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_1, null, "Yes. My... acquaintance, indeed. It's very nice to... meet you, Othello.")));
            }
            else
            {
                // Ophelia: ophelia-1059(Ah, the pleasure is all mine!)
                addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Ah, the pleasure is all mine!")));
            }
            assertLogic(699);
            if (_scriptApi.IsPlayerAttending)
            {
                assertLogic(673);
            }
            // Othello: othello-1051(Regardless, as to what you asked about...)
            addDialogue(NewDialogue(new DialogueAction("othello", null, null, "Regardless, as to what you asked about...")));
        }
        // Othello: othello-1051-continued(I am unsurprised.)
        addDialogue(NewDialogue(new DialogueAction("othello", null, allocated_85, "I am unsurprised.")));
        // Play animation am_fold_arms
        addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_fold_arms")));
        // Othello: othello-1064(Snakes beget snakes. From what I've heard, the King's father was a ruinous man.)
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "Snakes beget snakes. From what I've heard, the King's father was a ruinous man.")));
        // Othello: othello-1065(He was savage on the battlefield, but, I'm told, even crueler as a King. He took anything he wanted, killed any who disobeyed. Even family.)
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "He was savage on the battlefield, but, I'm told, even crueler as a King. He took anything he wanted, killed any who disobeyed. Even family.")));
        // Othello: othello-1066(I've served many a King in battle, but I could never serve one like these.)
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "I've served many a King in battle, but I could never serve one like these.")));
        // Play animation am_shake_head
        addStage(DirectionBlock.No, _stageApi.Play(new CharacterId("othello"), new AnimParamId("am_shake_head")));
        // Othello: othello-1066-continued(Not for all the gold in the world.)
        addDialogue(NewDialogue(new DialogueAction("othello", null, null, "Not for all the gold in the world.")));
        // Restore ophelia before actions
        addStage(DirectionBlock.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        // Restore Othello before actions
        addStage(DirectionBlock.Default, _stageApi.RestorePreSceneState(new CharacterId("othello"), true, true));
    }
}
