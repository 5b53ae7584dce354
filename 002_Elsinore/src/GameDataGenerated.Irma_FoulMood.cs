/*
 * Builds four short conversation scenes in which Ophelia asks a different character about Hamlet's
 * behaviour. Each public method appends stage directions through addStage and dialogue lines
 * through addDialogue, always in the same frame: an assertLogic call, saving the other character's
 * pre-scene state and then Ophelia's, camera focus, facing and movement, a second assertLogic
 * call, the branching dialogue, then restoring Ophelia and finally the other character. Branches
 * are picked by holds on compiled condition fields that several scenes share, and some assertLogic
 * calls run only while _scriptApi.IsPlayerAttending is true.
 */
using Microsoft.FSharp.Core;
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using UnityEngine;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Compiled conditions passed to holds to pick branches: allocated_87 and allocated_93 open the
    /// Irma and Brit branches, allocated_73 is nested in Brit's else path, and allocated_88 is
    /// tested by both Irma and Marcellus, so changing it alters both scenes.
    /// </summary>
    private CompiledCnf allocated_73;
    /// <summary>
    /// Each of the string option fields declared here is used exactly once, as the third
    /// DialogueAction argument of a single line; allocated_86 belongs to Irma's else branch.
    /// </summary>
    private FSharpOption<string> allocated_86;
    private CompiledCnf allocated_87;
    private CompiledCnf allocated_88;
    private FSharpOption<string> allocated_90;
    private CompiledCnf allocated_93;
    private FSharpOption<string> allocated_94;
    private FSharpOption<string> allocated_95;
    private FSharpOption<string> allocated_96;
    private FSharpOption<string> allocated_99;
    private FSharpOption<string> allocated_100;

    /// <summary>
    /// Irma's scene has two binary choices in sequence, so it can play out in four ways; common
    /// lines sit between and after them.
    /// </summary>
    public void Invoke_Irma_FoulMood()
    {
        // Runs before any stage direction, so it comes ahead of everything this scene adds; Brit,
        // Marcellus and Guildenstern open the same way with their own numbers.
        assertLogic(1259);
        // The save order is Irma then Ophelia, and the restores at the end run in the opposite
        // order, Ophelia then Irma, like a stack.
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("irma")));
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("ophelia")));
        // Camera focus and facing use the No block type, while the saves and Ophelia's walk-up use
        // Default; every scene repeats this pattern.
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne(new CharacterId("irma")));
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("irma"),new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("irma")));
        // A second assertLogic sits between the staging setup and the first spoken line.
        assertLogic(1015);
        // The opening question has no second option and uses allocated_36 as the third, the same
        // third value as Brit's and Marcellus's openings.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",FSharpOption<string>.None,allocated_36,"Hamlet is acting incredibly strangely, and I'm not sure why.")));
        // When allocated_87 holds, Irma gives two lines about the new king; otherwise she gives
        // three complaint lines with a fist-shake animation between the first and second.
        if(holds(allocated_87))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,allocated_22,"I am not surprised. And now the former brat is to be our king.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,FSharpOption<string>.None,"He may seem determined, but his mind is no less fractured.")));
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,allocated_85,"His insolent attitude weighs on my lady's consciousness like a fat stone!")));
            addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("irma"),new AnimParamId("am_shake_fist")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_2,FSharpOption<string>.None,"A burden, a disgrace, nothing but a nuisance... my poor Gerta must deal with him day and night.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_2,FSharpOption<string>.None,"The boy needs a firm hand, and gets none!")));
            // Only this else path can reach assertLogic(3530), and only while the player is
            // attending.
            if(_scriptApi.IsPlayerAttending)
            {
                assertLogic(3530);
            }
        }
        // Both branches of the allocated_87 choice rejoin here, so these two lines play in every
        // run of the scene.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_2,FSharpOption<string>.None,"The <i>last</i> noble who suffered from such a broken mind put everyone through even more strife before her death.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_2,FSharpOption<string>.None,"I hope his end is less... painful.")));
        // The same allocated_88 condition used by Marcellus's scene decides whether Ophelia asks
        // which noble is meant (true) or names Queen Astrid herself (false).
        if(holds(allocated_88))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_48,allocated_27,"What do you mean by... the <i>last</i> noble?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_48,allocated_49,"Lady Astrid. You did not know of her?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,FSharpOption<string>.None,"No, no. I suppose you wouldn't... it happened long before you were born.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",FSharpOption<string>.None,FSharpOption<string>.None,"Those of us with eyes in our heads know better than to speak of her. But visit the gallery...")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,FSharpOption<string>.None,"Yes, the gallery. Not all traces of a woman can be removed, especially one with blue blood.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_12,"The gallery...")));
            // assertLogic(3551) is also the call in Marcellus's allocated_88 branch, so either
            // scene can reach it under the same condition.
            if(_scriptApi.IsPlayerAttending)
            {
                assertLogic(3551);
            }
        }
        else
        {
            // In this branch Ophelia already knows the name, so the gallery lines and the 3551
            // call are skipped.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_86,"You mean Queen Astrid.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,FSharpOption<string>.None,"Those of us with eyes in our heads know better than to speak of her. But... not all traces of a woman can be removed, especially one with blue blood.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma",allocated_0,FSharpOption<string>.None,"Some others around here still know the tale to tell it, if only in whispers. It happened several years before I came to Elsinore.")));
        }
        // Ophelia is restored with the last flag false and Irma, last of all, with it true; the
        // Brit, Marcellus and Guildenstern endings pass the same argument pairs.
        addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false));
        addStage(StageDirectionBlockType.Default,_stageApi.RestorePreSceneState(new CharacterId("irma"),true,true));
    }

    /// <summary>
    /// Brit's scene picks between a short and a long path, and the long path holds one optional
    /// extra line.
    /// </summary>
    public void Invoke_Brit_FoulMood()
    {
        // Opening assertLogic before the saves, matching the other scenes.
        assertLogic(1083);
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("brit")));
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne(new CharacterId("brit")));
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("brit"),new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("brit")));
        assertLogic(1006);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",FSharpOption<string>.None,allocated_36,"Hamlet is acting incredibly strangely. Do you know why?")));
        // If allocated_93 holds, Brit gives three lines about Ophelia's father and the scene ends;
        // otherwise the longer path about the letter runs.
        if(holds(allocated_93))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_48,allocated_89,"A-ah—it must be because of—well, I heard the story about what happened with your father.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,FSharpOption<string>.None,"We <i>all</i> know about what Hamlet did.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_0,FSharpOption<string>.None,"Ophelia, are you all right?")));
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_2,allocated_90,"You <i>really</i> can't imagine? You left him in pieces. Everyone knows it.")));
            // allocated_73 is tested only inside the else path, so it is evaluated only when
            // allocated_93 does not hold; it adds one line and nothing else.
            if(holds(allocated_73))
            {
                addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_2,FSharpOption<string>.None,"Although it looks like <i>I</i>, as his future wife, get to be the one to pick those pieces up. I am obviously just giddy with joy.")));
            }
            // Runs whether or not allocated_73 held, so the conversation continues the same after
            // the optional line.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_57,"This was beyond any lingering feelings he might have for me. This was madness. He was wild-eyed, raving.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_48,allocated_91,"Oh. That <i>is</i> interesting, then.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",FSharpOption<string>.None,FSharpOption<string>.None,"You know, I overheard the most interesting argument before your brother left for Paris...")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",FSharpOption<string>.None,FSharpOption<string>.None,"He and Hamlet were shouting at each other in the hallway. I could hear it from my chambers. The walls were practically shaking.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",FSharpOption<string>.None,FSharpOption<string>.None,"Your brother said he was going to write your father a letter, and if the problem wasn't resolved by his return, he'd strangle Hamlet to death.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",allocated_1,allocated_92,"He <i>does</i> seem to threaten to strangle Hamlet a lot, though.")));
            // Last line of the long path; there is no assertLogic call here, unlike Irma's and
            // Marcellus's clue branches.
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit",FSharpOption<string>.None,FSharpOption<string>.None,"Either way, perhaps that letter's what's put Hamlet into such a fit. Were I you, I'd have a look, 'Feely.")));
        }
        // Restores in the reverse of the save order at the start of the method.
        addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false));
        addStage(StageDirectionBlockType.Default,_stageApi.RestorePreSceneState(new CharacterId("brit"),true,true));
    }

    /// <summary>
    /// Marcellus's scene is linear apart from one optional block at the end, with no else branch.
    /// </summary>
    public void Invoke_Marcellus_FoulMood()
    {
        assertLogic(1304);
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("marcellus")));
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne(new CharacterId("marcellus")));
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("marcellus"),new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("marcellus")));
        // Second assertLogic after the staging setup, before Ophelia speaks.
        assertLogic(1017);
        // Unlike Irma's and Brit's openings, this one passes allocated_0 as the second option
        // rather than None.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,allocated_36,"Hamlet came into my room and accosted me, seemingly mad. Do you know why?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",FSharpOption<string>.None,FSharpOption<string>.None,"...")));
        // Animations are interleaved with dialogue in call order, so each Play takes effect
        // between the lines around it.
        addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_rub_brow")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,allocated_94,"Ophelia, horrid things're afoot here.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_48,allocated_95,"Like <i>what</i>?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,FSharpOption<string>.None,"...I've been commanded not t'say.")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",FSharpOption<string>.None,FSharpOption<string>.None,"If yeh follow Hamlet, he may lead yeh to the answer himself.")));
        // This Play uses the Default block type, while every other Play call in these scenes uses
        // No.
        addStage(StageDirectionBlockType.Default,_stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_neutral")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",FSharpOption<string>.None,FSharpOption<string>.None,"It's strange. Th'last time somethin' like this happened... well...")));
        addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("marcellus"),new AnimParamId("am_shrug")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,allocated_22,"It didn' end well for poor Queen Astrid.")));
        // Reuses allocated_88 from Irma's scene; when it does not hold, the method goes straight
        // to restoring state.
        if(holds(allocated_88))
        {
            addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_think")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_48,allocated_96,"Queen <i>Astrid?</i>")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",FSharpOption<string>.None,FSharpOption<string>.None,"I know I've heard of that name before, but... why do you say that?")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,FSharpOption<string>.None,"... I shouldn't 'a said anything.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus",allocated_0,allocated_97,"Still, I pray that Hamlet's state doesn' get any worse. For all of our sakes.")));
            if(_scriptApi.IsPlayerAttending)
            {
                // Reaches assertLogic(3551) only when allocated_88 held and the player is
                // attending, as in Irma's scene.
                assertLogic(3551);
            }
        }
        // Ophelia is restored first, then Marcellus, reversing the save order.
        addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false));
        addStage(StageDirectionBlockType.Default,_stageApi.RestorePreSceneState(new CharacterId("marcellus"),true,true));
    }

    /// <summary>
    /// Guildenstern's scene chooses one of two replies, then ends with lines and logic calls that
    /// always run.
    /// </summary>
    public void Invoke_Guil_FoulMood()
    {
        assertLogic(1184);
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.Default,_stageApi.SavePreSceneState(new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.No,_stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")));
        addStage(StageDirectionBlockType.No,_stageApi.LookAt(new CharacterId("guildenstern"),new CharacterId("ophelia")));
        addStage(StageDirectionBlockType.Default,_stageApi.MoveToCharTalk(new CharacterId("ophelia"),new CharacterId("guildenstern")));
        assertLogic(1012);
        // The opening passes allocated_22 as the third option, where Irma, Brit and Marcellus pass
        // allocated_36.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",FSharpOption<string>.None,allocated_22,"Hamlet is acting incredibly strangely. Do you know why?")));
        // Only the reply line changes: true gives two lines, false gives one, and both paths
        // continue with the hands-on-hips animation.
        if(holds(allocated_101))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern",allocated_0,allocated_98,"This is so unlike him.")));
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern",FSharpOption<string>.None,FSharpOption<string>.None,"Rosie and I <i>really</i> ought to talk some sense into him.")));
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern",allocated_0,allocated_99,"Not in the slightest! He's an iron fortress, that one.")));
        }
        addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_hands_on_hips")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern",FSharpOption<string>.None,FSharpOption<string>.None,"What makes <i>you</i> take such an interest in his state, Ophelia?")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,FSharpOption<string>.None,"I seem to be a target of his mood swings. I'd prefer not to be, so I'm trying to find the root cause.")));
        addStage(StageDirectionBlockType.No,_stageApi.Play(new CharacterId("guildenstern"),new AnimParamId("am_stand")));
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern",allocated_2,allocated_100,"Hmm. I think I need to speak with my compatriot Rosie here. In <i>private.</i>")));
        // These two assertLogic calls run on every path, after the final line and before the
        // restores.
        assertLogic(4095);
        assertLogic(4060);
        // Two more calls are added only while the player is attending, and they still come before
        // the restores.
        if(_scriptApi.IsPlayerAttending)
        {
            assertLogic(1456);
            assertLogic(55);
        }
        // Restores Ophelia and then Guildenstern, reversing the save order as in the other three
        // scenes.
        addStage(StageDirectionBlockType.No,_stageApi.RestorePreSceneState(new CharacterId("ophelia"),true,false));
        addStage(StageDirectionBlockType.Default,_stageApi.RestorePreSceneState(new CharacterId("guildenstern"),true,true));
    }

}
