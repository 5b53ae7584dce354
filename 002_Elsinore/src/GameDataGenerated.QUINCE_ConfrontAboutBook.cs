/*
 * Builds one scripted scene as an ordered run of calls. Stage directions made through _stageApi go
 * to addStage, and spoken lines wrapped by RuntimeAction.NewDialogue go to addDialogue, in the
 * order they are meant to play. The single method takes no input and returns nothing, and it keeps
 * no state of its own. It relies only on the inherited addStage, addDialogue, assertLogic and
 * incrementLogic, and on the shared _stageApi and _scriptApi fields. The only branching is three
 * checks of _scriptApi.IsPlayerAttending, which decide which logic ids are asserted or incremented
 * around the last line. The class is partial, so this method is one slice of GameDataGenerated.
 */
using System;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Runs straight through with no loops or early returns, so every call outside the three
	/// guarded blocks runs on each invocation. The order of the calls is the playback order, so
	/// moving a call moves its action in the scene.
	/// </summary>
	public void Invoke_QUINCE_ConfrontAboutBook__SC_QUINCE_ConfrontAboutBook()
	{
		// The fade out is queued first so that the Move and Teleport after it fall between FadeTo
		// and FadeFrom. The out-fade is given 0.5f and the in-fade 1f, so the out-fade gets half
		// the in-fade's value.
		addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f),null,null);
		// Each stage entry passes StageDirectionBlockType.Default or StageDirectionBlockType.No.
		// The plain Move calls use No, while MoveToCharTalk, MoveToCharStab and MoveNoGoalRot use
		// Default. Every fade, music change, delay and teleport uses Default, and animations are
		// split between the two.
		addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"),new StageMarkerId("opheliajudged")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"),new RoomId("hallway2f")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f),null,null);
		// Each DialogueAction takes the speaker id as a plain string, two optional values that are
		// often null, and the line text. Stage calls wrap the same ids in CharacterId instead. The
		// text may carry inline <i> tags.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,allocated_498,"...Lady Ophelia.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("quince"),new StageMarkerId("poloniusjudge")),null,null);
		// Ophelia's line is queued after Quince's Move to the poloniusjudge marker. Both
		// characters are therefore placed on markers before the exchange proper begins.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_48,allocated_1294,"Quince? Where's... my... father?")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_shrug")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_397,"Never mind that. I've put him on pause for the moment.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"How have you been, my lady? And where have you been wandering?")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"Nowhere, other than my chambers.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_shake_head")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,allocated_85,"Let's bare some leg, shall we? <i>I saw you.</i>")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_theatrical1")),null,null);
		// Music changes are ordinary stage entries queued among the lines. This one is placed
		// between Quince's theatrical animation and the line about the gown. Later entries switch
		// to M_Nothing and back to M_Dark_Quince the same way.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Dark_Quince_2")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"A familiar little lavender gown, trailing its way down to Castle Town...")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_stand")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"And what did you <i>find</i> there? Hmm...?")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shrug")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"I was meeting an acquaintance. It was nothing of note.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_shake_head")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,allocated_56,"Nothing of note, she says! Ahh, but I don't believe it!")),null,null);
		// MoveToCharTalk takes two CharacterIds, the mover first and the target second. Here
		// Quince closes in on Ophelia before the lines about the lost item.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("quince"),new CharacterId("ophelia")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"You've found something incredible, haven't you?")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"I mentioned once to you that I was here to find a lost item. Something of mine.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_nod")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"And now you've gone and done the deed, all on your own. So very admirable.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"...")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_fold_arms")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,allocated_520,"I spoke with Simona. I know who you are. Who you <i>really</i> are.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",null,null,"All of this—everything that's happened to me—it was just a game you were playing to get me to find that stupid book for you.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_nod")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_397,"Correct!")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_bow")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"And, by the way, my thanks. This little adventure of ours has been truly delightful! Now—simply choose a fate and I can leave Elsinore forever.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_0,null,"You <i>want</i> me to use the book? Why? I thought you wanted it for yourself?")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"Because if you use the Book of Fates... it comes right back to me!")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"It's just like a chess game, you see. First your turn, then mine, then yours, then mine, and so on, and so forth.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"Lady Simona merely granted you the human seat at the board. You inherited her match!")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,null,"And let me tell you, in the past she's made some <i>rather</i> atrocious moves.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_2,allocated_85,"So all of this is just spectacle to you.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_2,null,"That's right, isn't it? That's what all of this is. It's just a performance you're putting on.")),null,null);
		// M_Nothing is passed as a MusicStateId like any other state, not as a separate stop call.
		// It is followed by a 2f delay, which puts a pause before Ophelia's refusal.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_2,null,"In that case, I'll <i>never</i> make a decision. You cannot force my hand.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_2,null,"Right now, I choose to stay in Elsinore.")),null,null);
		// A second 2f delay sits after Ophelia's refusal, so her two lines are bracketed by equal
		// pauses before Quince's reaction animations.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_hang_head")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_0,null,"...")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_denial")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_stand")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_106,"Heh... heh. Heh... heh...")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_neutral")),null,null);
		// This is the only call whose third argument is not null. It passes the label "evillaugh"
		// wrapped in FSharpOption, which matches the null passed in that slot everywhere else,
		// since null is how an empty F# option is written in C#.
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_big_laugh")),new FSharpOption<string>("evillaugh"),null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_1295,"Hah hah hah hah hah! How <i>clever!</i>")),null,null);
		// This is the only call whose fourth argument is not null. The array lists "evillaugh",
		// the label given two entries earlier. Keep the strings identical, and keep this entry
		// after the labelled one, so the label is already in the sequence when it is named.
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f),null,new String[]{"evillaugh"});
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"...")),null,null);
		// Music returns to M_Dark_Quince, a different state from the M_Dark_Quince_2 used earlier.
		// It is queued right after the silent "..." line and before the threats.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Dark_Quince")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_enough")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,allocated_1296,"Wrong call, Ophelia.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"This is your last chance to be reasonable.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_point")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"Give me the Book, or suffer an eternal hell in a prison I've designed especially for you.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_stand")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_shake_head")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"Do you think this little game I've put you in is the worst it can be? Oh, no, dearest...")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_shrug")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,allocated_387,"It can be <i>far</i> worse still.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"I alone can understand the details of your pain, for I have seen it all...")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_think")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,allocated_469,"This match we're in, Ophelia... you and I... it's like playing with a child.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"Your strategy lacks efficacy; your designs are impotent. I will ensnare you <i>every time</i>. Don't you understand?")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"You will linger here, undying, growing bored and stupid and slow. Just like King Hamlet before you.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_fold_arms")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_2,allocated_404,"I've told you I won't give you the Book. Leave me.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_neutral")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,allocated_457,"<i>Leave</i> you? I <i>am</i> Elsinore. I am the eye in every wall and my fingers run through every flagstone. I can no more leave you than you can leave me!")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"And my dear, you can <i>never</i> truly leave me. Even when the Book is back in my hands. I will always linger.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_neutral")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,null,"And while you're here, I will dismantle you piece by piece. I will not allow you to find more than the smallest happiness.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_step_back")),null,null);
		// Ophelia's step_back is queued with No directly before Quince's MoveToCharStab toward
		// her. The retreat and the approach therefore sit together ahead of the threat line.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("quince"),new CharacterId("ophelia")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_107,allocated_108,"I will <i>smother you</i> until every shred of your flesh is ground beneath my toes.")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_15,null,"...")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_applause")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,allocated_438,"Yes. <i>That's</i> the face I came to see.")),null,null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_neutral")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",allocated_1,null,"I hope to be seeing more of it very soon...")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("quince"),new AnimParamId("am_theatrical_bow")),null,null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("quince",null,allocated_1297,"'Til then, Ophelia.")),null,null);
		// Silence is set before Quince exits, so the walk and teleport that follow play without
		// music.
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")),null,null);
		// Quince walks to the laertesstandby marker before the Teleport to limbo. Swapping the two
		// would queue the walk after he has already been sent to another room.
		addStage(StageDirectionBlockType.Default, _stageApi.MoveNoGoalRot(new CharacterId("quince"),new StageMarkerId("laertesstandby")),null,null);
		// Ophelia is reset to am_stand with Default while Quince exits, so she is in a neutral
		// pose before her closing head shake.
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_stand")),null,null);
		addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("quince"),new RoomId("limbo")),null,null);
		// IsPlayerAttending is read again at each of the three ifs rather than stored once. When
		// it is true, id 3521 is asserted here, after the exit entries and before Ophelia's head
		// shake.
		if(_scriptApi.IsPlayerAttending)
		{
			assertLogic(3521);
		}
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"),new AnimParamId("am_shake_head")),null,null);
		// Id 685 is asserted only when attending, after the head shake is queued and before the
		// closing line. This keeps its place in the sequence distinct from 3521.
		if(_scriptApi.IsPlayerAttending)
		{
			assertLogic(685);
		}
		// Ophelia's closing line sits between the guarded assertion of 685 and the unguarded
		// assertions after it. It is the last dialogue entry the method queues.
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia",allocated_15,allocated_1298,"This isn't over. This cannot be over. There <i>must</i> be a way to stop him.")),null,null);
		// Ids 3123 and 3124 are asserted on every run, whatever IsPlayerAttending returns. They
		// come after all stage and dialogue entries.
		assertLogic(3123);
		assertLogic(3124);
		if(_scriptApi.IsPlayerAttending)
		{
			// This block is the only place that calls incrementLogic. Id 632 is incremented and
			// then 3811 is asserted, and both happen only when the player is attending.
			incrementLogic(632);
			assertLogic(3811);
		}
	}
}
