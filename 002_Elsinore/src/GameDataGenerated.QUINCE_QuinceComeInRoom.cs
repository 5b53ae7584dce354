using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using TMPro;
using Elsinore;
using Microsoft.FSharp.Core;
using Rewired;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Timeline;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi> {


    //QUINCE__QuinceComeInRoom__0
    public void Invoke_QUINCE_QuinceComeInRoom__SC_QUINCE_QuinceComeInRoom__0() {
        // Stage direction SD_QUINCE_QuinceComeInRoom__SC_QUINCE_QuinceComeInRoom__0
        addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("ophelia")));
        // <<set_rot quince, oph_entrance>>
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("quince"), new StageMarkerId("oph_entrance")));
        // <<look_at quince, ophelia>>
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("quince"), new CharacterId("ophelia")));
        // quince "...Lady Ophelia."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_498, "...Lady Ophelia.")));
        // <<look_at ophelia, quince_body>>
        addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId("ophelia"), new CharacterId("quince")));
        // quince "You've made me wait for a <i>very</i> long time, you know."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "You've made me wait for a <i>very</i> long time, you know.")));
        // <<aim_at quince, ophelia>>
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("quince"), new CharacterId("ophelia")));
        // ophelia "Quince? Where's... my... father?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_48, allocated_1294, "Quince? Where's... my... father?")));
        // <<play quince, am_shrug>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")));
        // quince "Never mind that. I've put him on pause for the moment."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_397, "Never mind that. I've put him on pause for the moment.")));
        // quince "How have you been, my lady? And where have you been wandering?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "How have you been, my lady? And where have you been wandering?")));
        // ophelia "Nowhere, other than my chambers."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Nowhere, other than my chambers.")));
        // <<play quince, am_shake_head>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")));
        // quince "Let's bare some leg, shall we? <i>I saw you.</i>"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_85, "Let's bare some leg, shall we? <i>I saw you.</i>")));
        // <<play quince, am_theatrical1>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical1")));
        // <<change_quince_music 2>>
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Dark_Quince_2")));
        // quince "A familiar little lavender gown, trailing its way down to Castle Town..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "A familiar little lavender gown, trailing its way down to Castle Town...")));
        // <<play quince, am_stand>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));
        // quince "And what did you <i>find</i> there? Hmm...?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And what did you <i>find</i> there? Hmm...?")));
        // <<play ophelia, am_shrug>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));
        // ophelia "I was meeting an acquaintance. It was nothing of note."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I was meeting an acquaintance. It was nothing of note.")));
        // <<play quince, am_shake_head>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")));
        // quince "Nothing of note, she says! Ahh, but I don't believe it!"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_56, "Nothing of note, she says! Ahh, but I don't believe it!")));
        // <<set_quince_talk_rot_closer>>
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("quince"), new CharacterId("ophelia")));
        // quince "You've found something incredible, haven't you?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "You've found something incredible, haven't you?")));
        // quince "I mentioned once to you that I was here to find a lost item. Something of mine."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "I mentioned once to you that I was here to find a lost item. Something of mine.")));
        // <<play quince, am_nod>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")));
        // quince "And now you've gone and done the deed, all on your own. So very admirable."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And now you've gone and done the deed, all on your own. So very admirable.")));
        // ophelia "..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "...")));
        // <<play ophelia, am_fold_arms>>
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        // ophelia "I spoke with Simona. I know who you are. Who you <i>really</i> are."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_520, "I spoke with Simona. I know who you are. Who you <i>really</i> are.")));
        // ophelia "All of this—everything that's happened to me—it was just a game you were playing to get me to find that stupid book for you."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "All of this—everything that's happened to me—it was just a game you were playing to get me to find that stupid book for you.")));
        // <<play quince, am_nod>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_nod")));
        // quince "Correct!"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_397, "Correct!")));
        // <<play quince, am_bow>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_bow")));
        // quince "And, by the way, my thanks. This little adventure of ours has been truly delightful! Now—simply choose a fate and I can leave Elsinore forever."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And, by the way, my thanks. This little adventure of ours has been truly delightful! Now—simply choose a fate and I can leave Elsinore forever.")));
        // ophelia "You <i>want</i> me to use the book? Why? I thought you wanted it for yourself?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "You <i>want</i> me to use the book? Why? I thought you wanted it for yourself?")));
        // quince "Because if you use the Book of Fates... it comes right back to me!"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Because if you use the Book of Fates... it comes right back to me!")));
        // quince "It's just like a chess game, you see. First your turn, then mine, then yours, then mine, and so on, and so forth."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "It's just like a chess game, you see. First your turn, then mine, then yours, then mine, and so on, and so forth.")));
        // quince "Lady Simona merely granted you the human seat at the board. You inherited her match!"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "Lady Simona merely granted you the human seat at the board. You inherited her match!")));
        // quince "And let me tell you, in the past she's made some <i>rather</i> atrocious moves."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, null, "And let me tell you, in the past she's made some <i>rather</i> atrocious moves.")));
        // ophelia "So all of this is just spectacle to you."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_85, "So all of this is just spectacle to you.")));
        // ophelia "That's right, isn't it? That's what all of this is. It's just a performance you're putting on."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "That's right, isn't it? That's what all of this is. It's just a performance you're putting on.")));
        // <<change_quince_music -1>>
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // <<wait>>
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        // <<play ophelia, am_shake_head>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        // <<play ophelia, am_neutral>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        // ophelia "In that case, I'll <i>never</i> make a decision. You cannot force my hand."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "In that case, I'll <i>never</i> make a decision. You cannot force my hand.")));
        // ophelia "Right now, I choose to stay in Elsinore."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, null, "Right now, I choose to stay in Elsinore.")));
        // <<wait>>
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));
        // <<play quince, am_hang_head>>
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_hang_head")));
        // quince "..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_0, null, "...")));
        // <<play quince, am_denial>>
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_denial")));
        // <<play quince, am_stand>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));
        // quince "Heh... heh. Heh... heh..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_106, "Heh... heh. Heh... heh...")));
        // <<play quince, am_neutral>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));
        // <<play quince, am_big_laugh>> #evillaugh
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_big_laugh")), new FSharpOption<string>("evillaugh"));
        // quince "Hah hah hah hah hah! How <i>clever!</i>"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_1295, "Hah hah hah hah hah! How <i>clever!</i>")));
        // <<wait 0.5>> #evillaugh
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f), null, new string[] { "evillaugh" });
        // quince "..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "...")));
        // <<change_quince_music 1>>
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Dark_Quince")));
        // <<play quince, am_enough>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_enough")));
        // quince "Wrong call, Ophelia."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_1296, "Wrong call, Ophelia.")));
        // quince "This is your last chance to be reasonable."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "This is your last chance to be reasonable.")));
        // <<play quince, am_point>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_point")));
        // quince "Give me the Book, or suffer an eternal hell in a prison I've designed especially for you."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Give me the Book, or suffer an eternal hell in a prison I've designed especially for you.")));
        // <<play quince, am_stand>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_stand")));
        // <<play quince, am_shake_head>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shake_head")));
        // quince "Do you think this little game I've put you in is the worst it can be? Oh, no, dearest..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Do you think this little game I've put you in is the worst it can be? Oh, no, dearest...")));
        // <<play quince, am_shrug>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_shrug")));
        // quince "It can be <i>far</i> worse still."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_387, "It can be <i>far</i> worse still.")));
        // quince "I alone can understand the details of your pain, for I have seen it all..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I alone can understand the details of your pain, for I have seen it all...")));
        // <<play quince, am_think>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_think")));
        // quince "This match we're in, Ophelia... you and I... it's like playing with a child."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_469, "This match we're in, Ophelia... you and I... it's like playing with a child.")));
        // quince "Your strategy lacks efficacy; your designs are impotent. I will ensnare you <i>every time</i>. Don't you understand?"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "Your strategy lacks efficacy; your designs are impotent. I will ensnare you <i>every time</i>. Don't you understand?")));
        // quince "You will linger here, undying, growing bored and stupid and slow. Just like King Hamlet before you."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "You will linger here, undying, growing bored and stupid and slow. Just like King Hamlet before you.")));
        // <<play ophelia, am_fold_arms>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_fold_arms")));
        // ophelia "I've told you I won't give you the Book. Leave me."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_404, "I've told you I won't give you the Book. Leave me.")));
        // <<play quince, am_neutral>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));
        // quince "<i>Leave</i> you? I <i>am</i> Elsinore. I am the eye in every wall and my fingers run through every flagstone. I can no more leave you than you can leave me!"
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_457, "<i>Leave</i> you? I <i>am</i> Elsinore. I am the eye in every wall and my fingers run through every flagstone. I can no more leave you than you can leave me!")));
        // quince "And my dear, you can <i>never</i> truly leave me. Even when the Book is back in my hands. I will always linger."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "And my dear, you can <i>never</i> truly leave me. Even when the Book is back in my hands. I will always linger.")));
        // <<play ophelia, am_neutral>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_neutral")));
        // quince "And while you're here, I will dismantle you piece by piece. I will not allow you to find more than the smallest happiness."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, null, "And while you're here, I will dismantle you piece by piece. I will not allow you to find more than the smallest happiness.")));
        // <<play ophelia, am_step_back>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_step_back")));
        // <<aim_at quince, ophelia, to_stab>>
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("quince"), new CharacterId("ophelia")));
        // quince "I will <i>smother you</i> until every shred of your flesh is ground beneath my toes."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_107, allocated_108, "I will <i>smother you</i> until every shred of your flesh is ground beneath my toes.")));
        // ophelia "..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "...")));
        // <<play quince, am_applause>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_applause")));
        // quince "Yes. <i>That's</i> the face I came to see."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, allocated_438, "Yes. <i>That's</i> the face I came to see.")));
        // <<play quince, am_neutral>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_neutral")));
        // quince "I hope to be seeing more of it very soon..."
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", allocated_1, null, "I hope to be seeing more of it very soon...")));
        // <<play quince, am_theatrical_bow>>
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"), new AnimParamId("am_theatrical_bow")));
        // quince "'Til then, Ophelia." allocated_1297
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince", null, allocated_1297, "'Til then, Ophelia.")));
        // <<stop_music>>
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
        // <<set_rot quince, laertesstandby>>
        addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("quince"), new StageMarkerId("laertesstandby")));
        // <<play ophelia, am_stand>>
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")));
        // << teleport quince, m_limbo >>
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"), new RoomId("limbo")));
        // <<when attending>>
        if (_scriptApi.IsPlayerAttending) {
            // <<_ exp $"quince_dead.ques = False">>
            assertLogic(3521);
        }
        // <<play ophelia, am_shake_head>>
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));
        // <<when attending>>
        if (_scriptApi.IsPlayerAttending) {
            // <<handle_ques_desc>>
            assertLogic(685);
        }
        // ophelia "This isn't over. This cannot be over. There <i>must</i> be a way to stop him." allocated_1298
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, allocated_1298, "This isn't over. This cannot be over. There <i>must</i> be a way to stop him.")));
        // <<go_home>>
        assertLogic(3125);
        // <<set_home hall>>
        assertLogic(3126);
        // <<when attending>>
        if (_scriptApi.IsPlayerAttending) {
            // <<_ exp $"quince_out.ques = True">>
            incrementLogic(633);
            // <<try_unlock_stone_hall>>
            assertLogic(3812);
        }
    }
}
