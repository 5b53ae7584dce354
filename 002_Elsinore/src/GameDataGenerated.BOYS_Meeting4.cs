using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Elsinore.Game;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;

public partial class GameDataGenerated: GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	// ------------------------------------ <BOYS-Meeting4> ------------------------------------
	public void Invoke_BOYS_Meeting4__SC_BOYS_Meeting4__2()
	{
		// {set_state [ophelia|Convo5]}.  : <noop>
		addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("ophelia"), (MarkerId)new StageMarkerId("Convo5")), FSharpOption<string>.None, null);
		// {pan_cam [laertes|1.1|1]}. laertes: "Come to insult me, then?"
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("laertes"), 1.1f, 1f), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, allocated_503, "Come to insult me, then?")), FSharpOption<string>.None, null);
		// hamlet: "No. To make a return, in fact."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_416, "No. To make a return, in fact.")), FSharpOption<string>.None, null);
		// {play_music [M_Fates_Sing_Sad_B2]}.  : <noop>
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B2")), FSharpOption<string>.None, null);
		// hamlet: "I have something of yours."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "I have something of yours.")), FSharpOption<string>.None, null);
		// {play [laertes|am_shake_head]}. laertes: "My lute. I <i>knew</i> you'd stolen it."
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "My lute. I <i>knew</i> you'd stolen it.")), FSharpOption<string>.None, null);
		// hamlet: "I didn't. But you won't believe me, regardless."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, allocated_22, "I didn't. But you won't believe me, regardless.")), FSharpOption<string>.None, null);
		// laertes: "You're right. Put it over there, and leave."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "You're right. Put it over there, and leave.")), FSharpOption<string>.None, null);
		// {set_state [hamlet|Convo6]}. {play [hamlet|am_item]}. hamlet: "..."
		addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("hamlet"), (MarkerId)new StageMarkerId("Convo6")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_item")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
		// {look_at [laertes|hamlet]}. hamlet: "You know, Laertes..."
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("laertes"), new CharacterId("hamlet")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "You know, Laertes...")), FSharpOption<string>.None, null);
		// {play [laertes|am_neutral]}. {play [hamlet|am_shake_head]}. hamlet: "You're the consummate gentleman. Everyone in Elsinore admires you so."
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "You're the consummate gentleman. Everyone in Elsinore admires you so.")), FSharpOption<string>.None, null);
		// hamlet: "Even my uncle, a man who bends to no one, gives you his ear freely."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "Even my uncle, a man who bends to no one, gives you his ear freely.")), FSharpOption<string>.None, null);
		// {look_at [hamlet|laertes]}. {play [laertes|am_shrug]}. hamlet: "All I ever wanted was a sliver of that same admiration."
		addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("laertes")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "All I ever wanted was a sliver of that same admiration.")), FSharpOption<string>.None, null);
		// laertes: "Hmph."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "Hmph.")), FSharpOption<string>.None, null);
		// {look_at [hamlet|laertes]}. {play_music [M_Fates_Sing_Sad_B1_Resume]}.  : <noop>
		addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("laertes")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B1_Resume")), FSharpOption<string>.None, null);
		// hamlet: "But you've hated me all these years, haven't you?"
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_530, "But you've hated me all these years, haven't you?")), FSharpOption<string>.None, null);
		// hamlet: "I can feel your stare upon my back wherever I go."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "I can feel your stare upon my back wherever I go.")), FSharpOption<string>.None, null);
		// laertes: "You tore my sister's heart open. Who <i>wouldn't</i> hate you?"
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "You tore my sister's heart open. Who <i>wouldn't</i> hate you?")), FSharpOption<string>.None, null);
		// {play [hamlet|am_shake_head]}. hamlet: "You detested me long before that. Let us not pretend this is some new grievance."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "You detested me long before that. Let us not pretend this is some new grievance.")), FSharpOption<string>.None, null);
		// {play [laertes|am_fold_arms]}. laertes: "You gallivant around in your own little world, paying <i>no mind</i> to the needs of the country you will someday run."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_fold_arms")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, allocated_416, "You gallivant around in your own little world, paying <i>no mind</i> to the needs of the country you will someday run.")), FSharpOption<string>.None, null);
		// laertes: "Is that not reason enough to hate you?"
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "Is that not reason enough to hate you?")), FSharpOption<string>.None, null);
		// {play [hamlet|am_shrug]}.  : <noop>
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shrug")), FSharpOption<string>.None, null);
		if (holds(allocated_1497))
		{
			// hamlet: "If I were meant to run this country, I would already be doing so. I'm but a stallion for show. Nobody wants me to wear the crown."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "If I were meant to run this country, I would already be doing so. I'm but a stallion for show. Nobody wants me to wear the crown.")), FSharpOption<string>.None, null);
			// hamlet: "I'll be honest, Laertes. I came here hoping to forge a peace."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "I'll be honest, Laertes. I came here hoping to forge a peace.")), FSharpOption<string>.None, null);
		}
		else
		{
			// hamlet: "It is hard enough to think of wearing my father's crown with so few of his friends willing to stand at my side."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "It is hard enough to think of wearing my father's crown with so few of his friends willing to stand at my side.")), FSharpOption<string>.None, null);
			// hamlet: "I'll be honest, Laertes. I came here hoping to forge a peace."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "I'll be honest, Laertes. I came here hoping to forge a peace.")), FSharpOption<string>.None, null);
		}
		// laertes: "..."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
		// {play [laertes|am_neutral]}.  : <noop>
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
		if (holds(allocated_1450))
		{
			// laertes: "You <b>murdered</b> my father, Hamlet."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "You <b>murdered</b> my father, Hamlet.")), FSharpOption<string>.None, null);
			// laertes: "You murdered him, and then you hid his body, and you continued to bury your head in the sand."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "You murdered him, and then you hid his body, and you continued to bury your head in the sand.")), FSharpOption<string>.None, null);
			// laertes: "How can you be so naïve as to think you and I could ever be friends? In this world, or the next?"
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "How can you be so naïve as to think you and I could ever be friends? In this world, or the next?")), FSharpOption<string>.None, null);
			// laertes: "I learned a new language of hatred in order to know my own feelings for you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "I learned a new language of hatred in order to know my own feelings for you.")), FSharpOption<string>.None, null);
			// laertes: "I didn't know what it <i>was</i> to hate anyone like this. Until now."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "I didn't know what it <i>was</i> to hate anyone like this. Until now.")), FSharpOption<string>.None, null);
			// laertes: "So..."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "So...")), FSharpOption<string>.None, null);
		}
		else
		{
			// laertes: "You destroyed my sister's happiness, neglected your country, and abandoned your father's legacy."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "You destroyed my sister's happiness, neglected your country, and abandoned your father's legacy.")), FSharpOption<string>.None, null);
			// laertes: "All of these things I despise. All things which sap my respect."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "All of these things I despise. All things which sap my respect.")), FSharpOption<string>.None, null);
			// laertes: "How can you be so naïve as to think you and I could ever be friends? In this world, or the next?"
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "How can you be so naïve as to think you and I could ever be friends? In this world, or the next?")), FSharpOption<string>.None, null);
			// laertes: "I learned a new language of hatred in order to know my own feelings for you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "I learned a new language of hatred in order to know my own feelings for you.")), FSharpOption<string>.None, null);
			// laertes: "I didn't know what it <i>was</i> to hate anyone like this. Until now."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "I didn't know what it <i>was</i> to hate anyone like this. Until now.")), FSharpOption<string>.None, null);
			// laertes: "So..."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "So...")), FSharpOption<string>.None, null);
		}
		// {play [laertes|am_enough]}. laertes: "Get out."
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_enough")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "Get out.")), FSharpOption<string>.None, null);
		// laertes: "Get out, now. Leave the lute and go."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "Get out, now. Leave the lute and go.")), FSharpOption<string>.None, null);
		// {pan_cam [hamlet|1.2|1]}. {set_state [hamlet|hallway2f]}.  : <noop>
		// {delay [1.2]}. {stop [hamlet]}. hamlet: "..."
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("hamlet"), 1.2f, 1f), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("hamlet"), (MarkerId)new RoomId("hallway2f")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.2f), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId("hamlet")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
		// {delay [4]}. {look_at [hamlet|laertes]}. hamlet: "No."
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("laertes")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "No.")), FSharpOption<string>.None, null);
		// {play [hamlet|am_hang_head]}. {play_music [M_Fates_Sing_Sad_B3_Resume]}. hamlet: "I can never fix the horrible things I've done to you over the years, Laertes."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Fates_Sing_Sad_B3_Resume")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "I can never fix the horrible things I've done to you over the years, Laertes.")), FSharpOption<string>.None, null);
		// {play [hamlet|am_shake_head]}.  : <noop>
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
		if (holds(allocated_1996))
		{
			// hamlet: "I <i>swear</i> to you it was a mistake. I didn't mean to hurt your father."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "I <i>swear</i> to you it was a mistake. I didn't mean to hurt your father.")), FSharpOption<string>.None, null);
		}
		// hamlet: "I'm not <i>like</i> you. My mind doesn't work like yours. Something's broken in my head, I think."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_14, "I'm not <i>like</i> you. My mind doesn't work like yours. Something's broken in my head, I think.")), FSharpOption<string>.None, null);
		// hamlet: "And I wish with all my soul it could be otherwise."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, FSharpOption<string>.None, "And I wish with all my soul it could be otherwise.")), FSharpOption<string>.None, null);
		// hamlet: "Do you think I enjoy disappointing everyone? No one does. But please believe me—"
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, allocated_492, "Do you think I enjoy disappointing everyone? No one does. But please believe me—")), FSharpOption<string>.None, null);
		// hamlet: "I never meant to cause you harm."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_15, FSharpOption<string>.None, "I never meant to cause you harm.")), FSharpOption<string>.None, null);
		// hamlet: "So if you would continue to despise me in light of that, then I urge you: Kill me."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_1473, "So if you would continue to despise me in light of that, then I urge you: Kill me.")), FSharpOption<string>.None, null);
		// {play [hamlet|am_hang_head]}. hamlet: "Kill me, and have your peace."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_hang_head")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "Kill me, and have your peace.")), FSharpOption<string>.None, null);
		// {pan_cam [laertes|1.3|1]}. laertes: "I—"
		addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId("laertes"), 1.3f, 1f), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_48, FSharpOption<string>.None, "I—")), FSharpOption<string>.None, null);
		// laertes: "Hamlet. What trick is this?"
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_48, allocated_1926, "Hamlet. What trick is this?")), FSharpOption<string>.None, null);
		// hamlet: "It is no trick. I have wanted to die for months. Please. I'm exhausted."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_1452, "It is no trick. I have wanted to die for months. Please. I'm exhausted.")), FSharpOption<string>.None, null);
		// hamlet: "Everyone hates me, but none more than I hate myself. And I'm ready. May it bring you comfort and vengeance."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, FSharpOption<string>.None, "Everyone hates me, but none more than I hate myself. And I'm ready. May it bring you comfort and vengeance.")), FSharpOption<string>.None, null);
		// {play [laertes|am_hands_on_hips]}. laertes: "..."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_hands_on_hips")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
		// {play_music [M_Nothing]}. {delay [3]}. {play [laertes|am_stand]}. laertes: "I... thought I wanted your death."
		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), FSharpOption<string>.None, null);
		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_253, "I... thought I wanted your death.")), FSharpOption<string>.None, null);
		// {play [laertes|am_neutral]}. laertes: "But..."
		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_neutral")), FSharpOption<string>.None, null);
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "But...")), FSharpOption<string>.None, null);
		// laertes: "No."
		addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "No.")), FSharpOption<string>.None, null);
		if (holds(allocated_20))
		{
			// laertes: "I don't want your death, Hamlet."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I don't want your death, Hamlet.")), FSharpOption<string>.None, null);
			// laertes: "But I do seek your destruction, of a sort."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "But I do seek your destruction, of a sort.")), FSharpOption<string>.None, null);
			// laertes: "...The destruction of your family line, and its undue influence upon my country."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "...The destruction of your family line, and its undue influence upon my country.")), FSharpOption<string>.None, null);
			// laertes: "The men of your line have brought this country to its knees, embattled it in needless wars, and drained its coffers."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "The men of your line have brought this country to its knees, embattled it in needless wars, and drained its coffers.")), FSharpOption<string>.None, null);
			// laertes: "And I have no reason to believe you will be any stronger or better than they were."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And I have no reason to believe you will be any stronger or better than they were.")), FSharpOption<string>.None, null);
			// laertes: "If anything, I see many of their vices reflected back in you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "If anything, I see many of their vices reflected back in you.")), FSharpOption<string>.None, null);
			// laertes: "So—you and I—we cannot be allies."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "So—you and I—we cannot be allies.")), FSharpOption<string>.None, null);
			// laertes: "And now that I vote on behalf of our lands in my father's place, I will never alight upon you as my King."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And now that I vote on behalf of our lands in my father's place, I will never alight upon you as my King.")), FSharpOption<string>.None, null);
			// laertes: "I shall work to turn the nobility against you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I shall work to turn the nobility against you.")), FSharpOption<string>.None, null);
			// laertes: "...Even if you prove to me that you can do otherwise. I know who you are. And who you have been, and will always be."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "...Even if you prove to me that you can do otherwise. I know who you are. And who you have been, and will always be.")), FSharpOption<string>.None, null);
			// laertes: "You will never be a King."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "You will never be a King.")), FSharpOption<string>.None, null);
			// laertes: "That's all I want."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "That's all I want.")), FSharpOption<string>.None, null);
		}
		else if (holds(allocated_1731))
		{
			// laertes: "Your uncle asked me to kill you, Hamlet."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, allocated_351, "Your uncle asked me to kill you, Hamlet.")), FSharpOption<string>.None, null);
			// hamlet: "What? Truly?"
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_268, "What? Truly?")), FSharpOption<string>.None, null);
			// laertes: "He posted a formal challenge of a duel between us. But the duel won't be a fair one."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "He posted a formal challenge of a duel between us. But the duel won't be a fair one.")), FSharpOption<string>.None, null);
			// laertes: "He has poisoned a blade for me to use against you—and a goblet of wine as a fallback."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "He has poisoned a blade for me to use against you—and a goblet of wine as a fallback.")), FSharpOption<string>.None, null);
			// laertes: "And I agreed to help him kill you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "And I agreed to help him kill you.")), FSharpOption<string>.None, null);
			if (_scriptApi.IsPlayerAttending)
			{
				assertLogic(3549);
			}
			// {play [laertes|am_shake_head]}. laertes: "But I cannot."
			addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_head")), FSharpOption<string>.None, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "But I cannot.")), FSharpOption<string>.None, null);
			// laertes: "This is wrong. My father would never have asked for this."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "This is wrong. My father would never have asked for this.")), FSharpOption<string>.None, null);
			// laertes: "I think you and I ought to forge a truce."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I think you and I ought to forge a truce.")), FSharpOption<string>.None, null);
			// hamlet: "..."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
			// hamlet: "Y-you mean it?"
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_14, "Y-you mean it?")), FSharpOption<string>.None, null);
			// {play [hamlet|am_stand]}. laertes: "I mean it."
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), FSharpOption<string>.None, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "I mean it.")), FSharpOption<string>.None, null);
			// laertes: "Your uncle is a vile man. This, I know. His people are summarily displeased with his rule."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Your uncle is a vile man. This, I know. His people are summarily displeased with his rule.")), FSharpOption<string>.None, null);
			// laertes: "I came back to Elsinore to depose him. But I let him drive me towards vengeance against you. I was so blind."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "I came back to Elsinore to depose him. But I let him drive me towards vengeance against you. I was so blind.")), FSharpOption<string>.None, null);
			// {play [laertes|am_shake_fist]}. laertes: "Let us work together. There is a world in which neither of us must suffer at each others' hands ever again."
			addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("laertes"), new AnimParamId("am_shake_fist")), FSharpOption<string>.None, null);
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Let us work together. There is a world in which neither of us must suffer at each others' hands ever again.")), FSharpOption<string>.None, null);
			// laertes: "It's what my father would have wanted—the right thing for Denmark. The county you and I both love."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "It's what my father would have wanted—the right thing for Denmark. The county you and I both love.")), FSharpOption<string>.None, null);
			// hamlet: "But... what... do you intend to do?"
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", FSharpOption<string>.None, FSharpOption<string>.None, "But... what... do you intend to do?")), FSharpOption<string>.None, null);
			// laertes: "We'll turn Claudius's plot back upon him."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "We'll turn Claudius's plot back upon him.")), FSharpOption<string>.None, null);
			// laertes: "At the moment he hands me the poisoned sword, I'll turn it upon his heart."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "At the moment he hands me the poisoned sword, I'll turn it upon his heart.")), FSharpOption<string>.None, null);
			// laertes: "He won't expect it, and we'll soon be victorious."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, FSharpOption<string>.None, "He won't expect it, and we'll soon be victorious.")), FSharpOption<string>.None, null);
			// hamlet: "..."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, FSharpOption<string>.None, "...")), FSharpOption<string>.None, null);
			// hamlet: "Yes. I consent. I'll keep the ruse."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_1, allocated_1429, "Yes. I consent. I'll keep the ruse.")), FSharpOption<string>.None, null);
			// hamlet: "This—Laertes—you don't know how sweet these words are to hear from you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_1, FSharpOption<string>.None, "This—Laertes—you don't know how sweet these words are to hear from you.")), FSharpOption<string>.None, null);
			// laertes: "Spare me the sentimentality. We still aren't friends. But I'll fight by your side all the same."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, allocated_1854, "Spare me the sentimentality. We still aren't friends. But I'll fight by your side all the same.")), FSharpOption<string>.None, null);
			// hamlet: "When next we meet, I hope it will be to take back our country. For good."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_13, allocated_139, "When next we meet, I hope it will be to take back our country. For good.")), FSharpOption<string>.None, null);
			// laertes: "Aye. For good."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", FSharpOption<string>.None, FSharpOption<string>.None, "Aye. For good.")), FSharpOption<string>.None, null);
			assertLogic(4083);
			assertLogic(4080);
			retractLogic(4081);
		}
		else
		{
			// laertes: "I don't want your death."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I don't want your death.")), FSharpOption<string>.None, null);
			// laertes: "But I do seek your destruction, of a sort."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "But I do seek your destruction, of a sort.")), FSharpOption<string>.None, null);
			// laertes: "The destruction of your family line, and its undue influence upon my country."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "The destruction of your family line, and its undue influence upon my country.")), FSharpOption<string>.None, null);
			// laertes: "The men of your line have brought this country to its knees, embattled it in needless wars, and drained its coffers."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "The men of your line have brought this country to its knees, embattled it in needless wars, and drained its coffers.")), FSharpOption<string>.None, null);
			// laertes: "And I have no reason to believe you will be any stronger or better than they were."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And I have no reason to believe you will be any stronger or better than they were.")), FSharpOption<string>.None, null);
			// laertes: "If anything, I see many of their vices reflected back in you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "If anything, I see many of their vices reflected back in you.")), FSharpOption<string>.None, null);
			// laertes: "So—you and I—we cannot be allies."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_28, FSharpOption<string>.None, "So—you and I—we cannot be allies.")), FSharpOption<string>.None, null);
			// laertes: "And now that I vote on behalf of our lands in my father's place, I will never alight upon you as my King."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "And now that I vote on behalf of our lands in my father's place, I will never alight upon you as my King.")), FSharpOption<string>.None, null);
			// laertes: "I shall work to turn the nobility against you."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "I shall work to turn the nobility against you.")), FSharpOption<string>.None, null);
			// laertes: "Even if you prove to me that you can do otherwise. I know who you are. And who you have been, and will always be."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "Even if you prove to me that you can do otherwise. I know who you are. And who you have been, and will always be.")), FSharpOption<string>.None, null);
			// laertes: "You will never be a King."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "You will never be a King.")), FSharpOption<string>.None, null);
			// laertes: "That's all I want."
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_0, FSharpOption<string>.None, "That's all I want.")), FSharpOption<string>.None, null);
			assertLogic(4083);
		}
		assertLogic(2381);
		assertLogic(2384);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(434);
			assertLogic(3613);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1013);
			assertLogic(1016);
		}
	}
}
