/*
 * Plays one scripted conversation between the characters horatio and rosencrantz from a single
 * parameterless method. It calls addStage for staging (moves, animations, camera, music, delays)
 * and addDialogue for spoken lines, strictly in the order written. Control runs straight down the
 * method. At a few points, holds(...) checks on allocated_* members add or swap lines. Near the
 * end, a three-way branch picks one of three endings. Every ending then falls through to the same
 * closing calls, where assertLogic and incrementLogic are called with fixed numbers, some only
 * when _scriptApi.IsPlayerAttending is true.
 */
using System.Linq;
using static Obbevo.Scripting.CodeGenerator;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using UnityEngine;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{

    #region Knots

    // ---------------------------
    // Code generated from knot __SC_FLAVOR_HoratioRosencrantzChat__
    // ---------------------------

    public void Invoke_FLAVOR_HoratioRosencrantzChat__SC_FLAVOR_HoratioRosencrantzChat__0()
    {
    	// Ophelia is moved into the gallery room with the option "hide". The crouch on the next
    	// line passes that same literal in its string array, so keep the two spellings identical
    	// when editing either call.
    	addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"ophelia"), new RoomId(@"gallery")), new FSharpOption<string>(@"hide"));
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_crouch")), null, new string[] { @"hide" });
    	// The music starts on M_Nothing. It later switches to M_Fates_Sing_Sad_B2, back to
    	// M_Nothing, then to M_Fates_Sing_Sad_B3, and to M_Fates_Sing_Sad_B1_Resume in whichever
    	// ending runs. It returns to M_Nothing after the branches, so every path leaves the music
    	// in the same state.
    	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")), null);
    	// This is the first of two camera focus calls on horatio. The later one uses different
    	// values (1.3f, 0.05f) and block type Default instead of No.
    	addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId(@"horatio"), 1.1f, 1f), null);
    	// Rosencrantz is brought up to Horatio before anyone speaks, and the first dialogue line
    	// follows this call directly.
    	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId(@"rosencrantz"), new CharacterId(@"horatio")), null);
    	// Each DialogueAction takes a speaker id string, two arguments that are each either null
    	// or an allocated_* member, and the text. The text is a literal, so markup such as the <i>
    	// tags on later lines travels inside the string itself.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, allocated_2325, @"Suspected I might find you here.")), null);
    	// Here LookAtWithBody turns horatio toward rosencrantz with block type No. The same call
    	// later in the scene is submitted with Default.
    	addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"horatio"), new CharacterId(@"rosencrantz")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_208, @"Hmmm?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shrug")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"I heard a little something from Ophelia, and had the thought to seek you out.")), null);
    	// Horatio's fold-arms is submitted as Default and Rosencrantz's think as No, back to back,
    	// before Horatio's reply. The block type is the only difference in how the two are issued.
    	addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_fold_arms")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_think")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"A 'little something?' Very discriminating of you to reveal your source!")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"I want to ask about you and Hamlet. I rather suspect you won't want to be asked, which only makes the asking more worthwhile.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"Your assessment is correct.")), null);
    	// The five calls below are added only when holds(allocated_2326) is true. When it is
    	// false, nothing replaces them and the scene moves straight on to Rosencrantz's question
    	// about time spent at Hamlet's side.
    	if (holds(allocated_2326))
    	{
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"I understand some of this may be painful for you now that Hamlet's gone.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"But I also know—or suspect—that you are not someone who collapses under his grief.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"Correct again.")), null);
    	}
    	// Both outcomes of the check above rejoin here. This line must read naturally after either
    	// "Your assessment is correct." or "Correct again."
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"As I recall, you remained close to his side for quite a long time, didn't you?")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"After all, when Guildenstern and I met you, Hamlet had already been at school for a year. And your presence in his life predated that.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_neutral")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"When did you first begin following him around?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	// allocated_313 appears in the third argument slot only on this line. Most lines pass null
    	// there, and each line names its own member for that slot.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, allocated_313, @"You make me sound like a little lap dog.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_hands_on_hips")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, allocated_733, @"Aren't you?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shake_head")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_618, @"No.")), null);
    	// Horatio walks to the stage marker lookatpainting2 (a StageMarkerId, unlike the RoomId
    	// used for Ophelia). The 6f delay and then the music change follow in that order, so the
    	// new music call comes after the delay.
    	addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"horatio"), new StageMarkerId(@"lookatpainting2")), null);
    	addStage(StageDirectionBlockType.Default, _stageApi.Delay(6f), null);
    	// The music switches to M_Fates_Sing_Sad_B2 just before Horatio's account of how he came
    	// to follow Hamlet. The next change, to M_Nothing, comes after the exchange about
    	// friendship.
    	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_B2")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"I began following Hamlet after the last war with Norway came to its conclusion, when Hamlet's father drove his blade through Fortinbras the Elder's heart.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_think")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"I was a soldier then, but never fancied myself a career military man.")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Too much work. Not enough job security. And a poor use of my <i>excellent</i> taste in food, wine, and art.")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"King Hamlet, seeing that I was something of a learned man, made a request of me.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"Hamlet was to be educated at Wittenberg soon. But Hamlet's father was worried about him.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	// Plain LookAt is used here rather than the LookAtWithBody used elsewhere for the same
    	// pair.
    	addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"rosencrantz")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Of course, you remember what Hamlet was like before his father's death.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"He was wild in a different sort of way then. I remember him diving <i>nude</i> into the Elbe river in midwinter.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_big_laugh")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, allocated_770, @"And then he called out to us to join him...")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_hands_forward")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, allocated_2244, @"Which of course we were never going to do. What was he thinking?")), null);
    	// A 2f delay and Horatio's shrug come before the allocated_118 branch, so both alternative
    	// replies below follow the same pause and gesture.
    	addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shrug")), null);
    	// holds(allocated_118) chooses between two versions of Horatio's reply. Both pass
    	// allocated_429 as the third argument; they differ in text and in the second argument
    	// (allocated_0 when true, null when false). The same member is tested again after
    	// Horatio's confession, where a true result adds one more line. The two spots agree only
    	// as long as holds gives the same answer both times.
    	if (holds(allocated_118))
    	{
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, allocated_429, @"None of us ever really knew. And now it's too late to find out.")), null);
    	}
    	else
    	{
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_429, @"That's really Hamlet in a nut shell. One never knows what he's thinking.")), null);
    	}
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shrug")), null);
    	// Rosencrantz's next line follows either version of the reply above, so it has to fit
    	// after both.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"So King Hamlet sent you along to Wittenberg to watch over Hamlet. Is that it?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"Yes. That's it.")), null);
    	// Horatio is sent to lookatpainting2 a second time, the same marker as his earlier move.
    	// No other move of his is issued in between.
    	addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"horatio"), new StageMarkerId(@"lookatpainting2")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_651, @"Unlike other trusted men in the King's employ, Hamlet and I were not so dissimilar in age that it would appear strange for me to accompany him.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_fold_arms")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"And Hamlet was well aware of my role. He and I disliked one another immensely at first. I found him far too bold a flavor for my tastes, and he found my very presence stifling.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"But over time, we developed a healthy respect for one another. That respect became trust, and that trust became friendship.")), null);
    	// The music drops to M_Nothing before Rosencrantz's "Mm." It stays silent through the
    	// "Just friendship?" exchange until M_Fates_Sing_Sad_B3 starts after "So that's what this
    	// is about."
    	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, allocated_12, @"Mm.")), null);
    	// This second camera focus on horatio sits between "Mm." and "Just friendship?" and is
    	// submitted as Default, unlike the first focus call.
    	addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusCharacter(new CharacterId(@"horatio"), 1.3f, 0.05f), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"Just friendship?")), null);
    	addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId(@"horatio"), new CharacterId(@"rosencrantz")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shrug")), null);
    	// allocated_2 is the second argument only on this line and on the next dialogue line.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_2, allocated_2218, @"What are you implying?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shake_head")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_2, null, @"I want to leave no room for misinterpretation. After all, in many places, your mere insinuations could have me executed.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_fold_arms")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, allocated_22, @"Horatio, you ought to know me better than that. How many of <i>my</i> lady loves did you meet at Wittenberg?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"That's why I'm here. I knew I needed to speak with you if no one else would.")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"So that's what this is about.")), null);
    	// A Default neutral pose and the B3 music call come before two No-type animations, and
    	// Horatio's confession follows them.
    	addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_B3")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_neutral")), null);
    	// allocated_22 is passed in the third slot here, as on Rosencrantz's line before it and on
    	// several lines further down, including both endings' first reply from Horatio.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_22, @"Fine. If you must hear it, let me say it, then. I came to love Hamlet.")), null);
    	// Two animations for horatio, a head shake and then a shrug, are issued back to back with
    	// no line between them.
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shake_head")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shrug")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"I've never said it to anyone else, least of all to him.")), null);
    	if (holds(allocated_118))
    	{
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"And now I never shall.")), null);
    	}
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shrug")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"And he spent all these years not knowing?")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_fold_arms")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, allocated_502, @"Well, I wouldn't say <i>that.</i> Just that I've never said the words.")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"There was... one evening. The both of us were staggeringly drunk. And the night got away from us, so to speak.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	// allocated_178 is the second argument on this line, on the next two Horatio lines, and on
    	// his first reply in each of the first two endings. This text ends in a dash, and the next
    	// line restarts the same sentence.
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_178, allocated_136, @"I thought—")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shake_head")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_178, null, @"I thought to myself the next morning: If he cares for you as you do him, he'll say something.")), null);
    	// A rub-brow animation and a 3f delay, both Default, separate "If he cares for you…" from
    	// "But he never did."
    	addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_rub_brow")), null);
    	addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_178, null, @"But he never did.")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_shake_head")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"And so, neither did I. And the silence just sort of stretched all these years.")), null);
    	// Rosencrantz is moved relative to Horatio again, this time with MoveToCharStab, where the
    	// opening used MoveToCharTalk.
    	addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId(@"rosencrantz"), new CharacterId(@"horatio")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    	addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shake_head")), null);
    	addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, allocated_22, @"You've been carrying the weight of something like this all alone. It must have been heavy.")), null);
    	// This is the three-way choice of ending. holds(allocated_2327) is tested first and wins
    	// even if allocated_2328 would also hold. allocated_2328 is tested only when the first
    	// check fails, and the final else runs when neither holds. Exactly one ending runs, and
    	// each switches the music to M_Fates_Sing_Sad_B1_Resume.
    	if (holds(allocated_2327))
    	{
    		// In this ending Horatio agrees to speak with Hamlet. It is the only ending with
    		// assertLogic calls inside it.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"Have you ever thought of sharing it with him?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_hang_head")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_178, allocated_22, @"I—I have. But I am afraid, in my heart of hearts.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"His life is full of so much darkness right now. He's in the worst place I've ever seen him. How can I contribute to that?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_hands_on_hips")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, allocated_56, @"Horatio, I'm no expert when it comes to matters of social finesse, as you've no doubt witnessed. But there's one thing I know for certain.")), null);
    		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_B1_Resume")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"You cannot shoulder this burden forever, waiting for a 'right moment' which may never arrive.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"You've <i>got</i> to be earnest with Hamlet. What is it they say? Then you will know the truth, and the truth will set you free.")), null);
    		// Two 2f delays bracket a Default stand animation, making up the explicit waits before
    		// Horatio nods and answers "You're right."
    		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null);
    		addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_stand")), null);
    		addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    		// allocated_776 appears only on this line, in the third slot.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, allocated_776, @"You're right.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"I have been afraid of this too long, and for what reason?")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"I never thought myself a man who avoided the difficult conversations.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"So you'll speak with him?")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"If my lady suggests it.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"I do.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_bow")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Then who am I to refuse?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Thank you, Rosencrantz.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"Any time. Any time at all. I hope the conversation runs to its due course.")), null);
    		// assertLogic 1449 and 48 are called only when _scriptApi.IsPlayerAttending is true at
    		// this point. Either way, the common closing calls after the branch still run.
    		if (_scriptApi.IsPlayerAttending)
    		{
    			assertLogic(1449);
    			assertLogic(48);
    		}
    	}
    	else if (holds(allocated_2328))
    	{
    		// This is the second ending, reached only when allocated_2327 does not hold and
    		// allocated_2328 does. Horatio says Hamlet's mind is gone, and Rosencrantz offers to
    		// share the burden and invites him to leave with them.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"Have you ever thought of sharing it with him?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_hang_head")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_178, allocated_22, @"I—I have. But something happened to him recently. I don't know that he even sees me when he looks at me, right now.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"His mind's fully gone.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, allocated_56, @"I see.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_0, null, @"Then—don't carry this alone. Let me carry it with you.")), null);
    		// The music change here comes after the offer to carry the burden together and before
    		// the talk of departure.
    		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_B1_Resume")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_stand")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_hands_on_hips")), null);
    		// From the departure announcement on, this ending and the fallback issue nearly the
    		// same sequence and text, but some arguments differ. For example, "Won't you come with
    		// us?" passes allocated_1 here and null in the fallback, and "You have my thanks…" is
    		// the reverse. An edit to one copy therefore has to be repeated in the other by hand.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"Guilda and I are going to depart Elsinore soon. Circumstances being what they are, it simply feels like the right time to move on.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"Won't you come with us?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_think")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, allocated_12, @"I—I suppose I could. This place holds no meaning to me anymore without him.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"Where will you go?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shrug")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"We've no idea. We never do. Perhaps we'll go somewhere a little warmer to shake the chill that's descended here.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, allocated_108, @"That's all I needed to hear.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Consider me intrigued. But give me time to think upon it.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"I think it took saying all this out loud to understand for myself what I needed to do.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_bow")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"You have my thanks for being the echo I needed.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"Any time.")), null);
    	}
    	else
    	{
    		// This is the fallback ending, run when neither allocated_2327 nor allocated_2328
    		// holds. It skips the question about telling Hamlet and opens directly with the offer
    		// to share the burden. Its departure line names Hamlet being gone as the reason.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"Let me carry it with you.")), null);
    		addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_B1_Resume")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_hands_on_hips")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"Guilda and I are going to depart Elsinore soon, now that Hamlet's gone.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", null, null, @"Won't you come with us?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_think")), null);
    		// The second argument here is allocated_0, while the copy of this line in the previous
    		// ending passes null. The third argument, allocated_12, matches in both.
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, allocated_12, @"I—I suppose I could. This place holds no meaning to me anymore without him.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_0, null, @"Where will you go?")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_shrug")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"We've no idea. We never do. Perhaps we'll go somewhere a little warmer to shake the chill that's descended here.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, allocated_108, @"That's all I needed to hear.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"Consider me intrigued. But give me time to think upon it.")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", allocated_1, null, @"I think it took saying all this out loud to understand for myself what I needed to do.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_bow")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"horatio", null, null, @"You have my thanks for being the echo I needed.")), null);
    		addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")), null);
    		addDialogue(RuntimeAction.NewDialogue(new DialogueAction(@"rosencrantz", allocated_1, null, @"Any time.")), null);
    	}
    	// Every ending falls through to here because the method has no early return. The music
    	// therefore always ends on M_Nothing, and the calls below run on all paths.
    	addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")), null);
    	// assertLogic 2551 and 2552 are called unconditionally, whichever ending ran and whether
    	// or not the player is attending.
    	assertLogic(2551);
    	assertLogic(2552);
    	// IsPlayerAttending is read again here, after all the calls above. When it is true,
    	// incrementLogic(476) runs first and then assertLogic(3655).
    	if (_scriptApi.IsPlayerAttending)
    	{
    		incrementLogic(476);
    		assertLogic(3655);
    	}
    	// A separate check of the same property guards assertLogic 1014 and 1021. It is evaluated
    	// after the previous block's calls, so merging the two blocks assumes the property reports
    	// the same value both times.
    	if (_scriptApi.IsPlayerAttending)
    	{
    		assertLogic(1014);
    		assertLogic(1021);
    	}
    }

    #endregion
}
