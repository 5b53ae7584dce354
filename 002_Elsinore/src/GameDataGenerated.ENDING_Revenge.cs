/*
 * Builds two ending scenes by making a fixed, linear series of addStage and addDialogue calls, one
 * method per ending. Each spoken line goes into its call twice: once as a prebuilt
 * FSharpOption<string> field declared at the top of the class, and once as a verbatim string
 * literal with the same text. The fields are instance field initializers, so they are filled in
 * when a GameDataGenerated object is constructed, before either method can run. Neither method
 * branches, loops or returns a value. The order of the calls is the whole content of each scene,
 * so moving a call moves that line or stage direction within the scene.
 */
using System.Linq;
using System.Collections.Immutable;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi,IStageDirectionApi>
{
  /// <summary>
  /// Fields 1031 through 1050 belong to Invoke_ENDING_Revenge and fields 1051 through 1080 belong
  /// to Invoke_ENDING_HamletMarriage. Each field is read by exactly one addDialogue call, and the
  /// calls use them in rising numeric order. For example, allocated_1031 feeds the first dialogue
  /// line of the revenge ending and allocated_1050 its twentieth and last.
  /// </summary>
  FSharpOption<string> allocated_1031 = FSharpOption<string>.Some("This is the fate I choose.");
  /// <summary>
  /// The text in every field matches the verbatim literal passed beside it in the same
  /// DialogueAction. Editing one without the other leaves the third and fourth arguments of that
  /// call holding different text.
  /// </summary>
  FSharpOption<string> allocated_1032 = FSharpOption<string>.Some("I will make no choice. I will keep Quince here in this hell with me. Forever.");
  FSharpOption<string> allocated_1033 = FSharpOption<string>.Some("I cast the book into the fire of the Great Hall. It burns, but nothing comes of it.");
  /// <summary>
  /// The backslash before the apostrophe is a legal escape in a regular C# string and yields a
  /// plain apostrophe. This value therefore equals the verbatim literal in the matching call, which
  /// writes the apostrophe without an escape.
  /// </summary>
  FSharpOption<string> allocated_1034 = FSharpOption<string>.Some("When Fortinbras\' men advance on Elsinore and time resets, the book is there, on my bedroom table.");
  FSharpOption<string> allocated_1035 = FSharpOption<string>.Some("Then, I clutch the book to my chest for weeks and lie in bed. Every four days, the castle burns to the ground. Every four days, I wake up again.");
  /// <summary>
  /// The em dashes are ordinary characters in both this field and its matching literal. The code
  /// does no conversion, so they reach addDialogue unchanged in both arguments.
  /// </summary>
  FSharpOption<string> allocated_1036 = FSharpOption<string>.Some("At first, Quince would come into my room and threaten me—scream—shout—anything to be frightening.");
  FSharpOption<string> allocated_1037 = FSharpOption<string>.Some("He would cast long shadows on the floor, or summon illusions to whisper my name.");
  FSharpOption<string> allocated_1038 = FSharpOption<string>.Some("Then, when I refused to do anything other than stare at the floor, he began to beg. That was more frightening.");
  FSharpOption<string> allocated_1039 = FSharpOption<string>.Some("To see such a powerful man being reduced to tears, a limp figure kneeling on the floor, clutching my hand and weeping...");
  FSharpOption<string> allocated_1040 = FSharpOption<string>.Some("But even then, I knew precisely what it was: A ruse designed to extract some pity from me. I have none. Not for him.");
  FSharpOption<string> allocated_1041 = FSharpOption<string>.Some("Elsinore is no more than a lifeless, empty shell to me now. I have walked its halls for what feels like a hundred years. Weary, stale, flat, and unprofitable.");
  /// <summary>
  /// The italic markers around the word are part of the string itself. They appear the same way in
  /// the matching verbatim literal, so both arguments carry them and nothing here strips or
  /// converts them.
  /// </summary>
  FSharpOption<string> allocated_1042 = FSharpOption<string>.Some("I can never leave. And so long as I refuse to use the book, Quince can\'t move on, either. He <i>needs</i> it. He needs it to leave this world behind.");
  FSharpOption<string> allocated_1043 = FSharpOption<string>.Some("I will not allow him to cause any more pain, to hurt anyone else the way he\'s hurt me.");
  FSharpOption<string> allocated_1044 = FSharpOption<string>.Some("Even if it means I must endure the anguish he imparts on me a thousand times...");
  FSharpOption<string> allocated_1045 = FSharpOption<string>.Some("Even if he kills me and rips my skin from my bones, or turns me into pulp...");
  FSharpOption<string> allocated_1046 = FSharpOption<string>.Some("Even if he drowns me, or has me stabbed by my brother, or has my father tear my eyes out with his bare hands...");
  FSharpOption<string> allocated_1047 = FSharpOption<string>.Some("I will never up give this book to him. <i>Never.</i>");
  FSharpOption<string> allocated_1048 = FSharpOption<string>.Some("He can be my sole companion in this void of our eternal creation and destruction.");
  FSharpOption<string> allocated_1049 = FSharpOption<string>.Some("My companion... and my prisoner.");
  FSharpOption<string> allocated_1050 = FSharpOption<string>.Some("Farewell, Elsinore.");
  /// <summary>
  /// Holds the same text as allocated_1031 but is a separate field, so each ending gets its own
  /// Some instance. The same applies to allocated_1050 and allocated_1080. A change to the shared
  /// opening or closing line has to be made in both fields and in both matching literals.
  /// </summary>
  FSharpOption<string> allocated_1051 = FSharpOption<string>.Some("This is the fate I choose.");
  /// <summary>
  /// First of the thirty fields used by the marriage ending. That method makes thirty-one dialogue
  /// calls because one of them passes None in place of a field, so the field numbers stay
  /// contiguous while the call count is one higher.
  /// </summary>
  FSharpOption<string> allocated_1052 = FSharpOption<string>.Some("Hamlet and I have been formally betrothed, and as our wedding day dawns, I am awoken to be dressed.");
  FSharpOption<string> allocated_1053 = FSharpOption<string>.Some("A dozen maids come for me, bearing my gown, silk slippers, a thick white veil, and all manner of scented oils and tools.");
  FSharpOption<string> allocated_1054 = FSharpOption<string>.Some("They cleanse my hands, my feet, my body. They brush my hair and weave flowers into it. No expense may be spared for Hamlet\'s bride.");
  FSharpOption<string> allocated_1055 = FSharpOption<string>.Some("I sit there like a doll, allowing them to push and pull me any way they please. I am pliant in their hands.");
  FSharpOption<string> allocated_1056 = FSharpOption<string>.Some("They say... Laertes... has gone quite mad with fury.");
  FSharpOption<string> allocated_1057 = FSharpOption<string>.Some("After Laertes and Father were ordered out of the castle, they left. I do not know where they went.");
  FSharpOption<string> allocated_1058 = FSharpOption<string>.Some("I know nothing would have changed Hamlet\'s mind. Two decades of hatred and mistrust doesn\'t vanish in four short days.");
  FSharpOption<string> allocated_1059 = FSharpOption<string>.Some("I love my brother more than anyone in this world. I tell myself that his life is enough. I tell myself I had no other choice.");
  FSharpOption<string> allocated_1060 = FSharpOption<string>.Some("I try not to think of him somewhere cold and lonesome, hating me.");
  FSharpOption<string> allocated_1061 = FSharpOption<string>.Some("Once, I try to send a letter. Just once. I entrust a chambermaid, give her an entire pouch of gold for her trouble if she\'ll only take my scrap to the post in town.");
  FSharpOption<string> allocated_1062 = FSharpOption<string>.Some("...But nothing ever returns. I convince myself that Laertes read my letter but was unable to reply. It\'s easier to sleep that way.");
  FSharpOption<string> allocated_1063 = FSharpOption<string>.Some("One morning three months later, I awake, dress, and am led to the chapel altar.");
  FSharpOption<string> allocated_1064 = FSharpOption<string>.Some("There, Hamlet stands ready to greet me, resplendent in red and gold, wearing his father\'s crown. He gives me a slight bow and a smile.");
  FSharpOption<string> allocated_1065 = FSharpOption<string>.Some("I can tell from the glow on his face that he\'s never been so pleased to see me. Before him, a row of the most powerful men among the nobility sit watching—waiting.");
  FSharpOption<string> allocated_1066 = FSharpOption<string>.Some("They stare at me with cold eyes. They have no great love for this union. To them, it is a transaction to ensure the Danish crown remains intact.");
  FSharpOption<string> allocated_1067 = FSharpOption<string>.Some("And it is an uneven match, at that. The poor Duke\'s daughter. No true nobility. Not quite the riches they\'d hoped to reap in making Hamlet\'s marriage.");
  FSharpOption<string> allocated_1068 = FSharpOption<string>.Some("They will always be watching over us. Hamlet is not a strong King—not yet.");
  FSharpOption<string> allocated_1069 = FSharpOption<string>.Some("They will drive his actions at every turn. We will never be free. <i>I</i> will never be free.");
  FSharpOption<string> allocated_1070 = FSharpOption<string>.Some("Before this wedding, Gertrude came to speak to me. She told me something I\'ll never forget.");
  FSharpOption<string> allocated_1071 = FSharpOption<string>.Some("She said... that there is no such thing as happiness one finds in marriage.");
  FSharpOption<string> allocated_1072 = FSharpOption<string>.Some("That this life is suffering from start to finish, punctuated by fleeting moments of bliss. Love merely stops the bleeding a while.");
  FSharpOption<string> allocated_1073 = FSharpOption<string>.Some("She\'s right, I think. Hamlet and I face one another.");
  FSharpOption<string> allocated_1074 = FSharpOption<string>.Some("Hamlet reaches out and takes my hand. He squeezes tight. The message is clear: I am not alone.");
  FSharpOption<string> allocated_1075 = FSharpOption<string>.Some("I hope I made the right choice, in the end. I want to believe I did.");
  FSharpOption<string> allocated_1076 = FSharpOption<string>.Some("I want to believe that this is the best possible world I could live in, with the greatest chance of happiness.");
  FSharpOption<string> allocated_1077 = FSharpOption<string>.Some("Hamlet lifts the veil from my face. We both turn to the altar. Light pours through the windows, passing through my gown and veil.");
  FSharpOption<string> allocated_1078 = FSharpOption<string>.Some("I feel ethereal, like I could float away.");
  FSharpOption<string> allocated_1079 = FSharpOption<string>.Some("After all, it\'s a beautiful day for a wedding.");
  FSharpOption<string> allocated_1080 = FSharpOption<string>.Some("Farewell, Elsinore.");

#pragma warning disable 162

    /// <summary>
    /// Plays the revenge ending as twenty dialogue lines and six stage directions. ForceMusic comes
    /// first. The music changes after the second line, EndingFadeIn follows the fifth line,
    /// BeginPan the seventh and EndingFadeOut the thirteenth. ForceMusic with the opening id
    /// follows the seventeenth line, and three lines close the scene.
    /// </summary>
    public void Invoke_ENDING_Revenge()
    {
      // Every stage direction in both methods uses StageDirectionBlockType.Default and passes null
      // for the last two arguments of addStage. Every addDialogue call does the same. This call
      // precedes all dialogue, so the music state is requested before the first line is added.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Nothing")), null, null);
      // Every DialogueAction here follows one pattern: the speaker id "ophelia", None as the
      // second argument, the matching allocated field as the third, and the same text as a
      // verbatim literal as the fourth. NewDialogue wraps the action before addDialogue receives
      // it.
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1031, @"This is the fate I choose.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1032, @"I will make no choice. I will keep Quince here in this hell with me. Forever.")), null, null);
      // The second music request of this ending, placed after the first two lines. It covers the
      // narration up to the fade-in and beyond, because no other ForceMusic occurs until the
      // closing block.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Wishing_Well_Instrumental")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1033, @"I cast the book into the fire of the Great Hall. It burns, but nothing comes of it.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1034, @"When Fortinbras' men advance on Elsinore and time resets, the book is there, on my bedroom table.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1035, @"Then, I clutch the book to my chest for weeks and lie in bed. Every four days, the castle burns to the ground. Every four days, I wake up again.")), null, null);
      // EndingFadeIn comes after the fifth line with no music request beside it. In the marriage
      // ending, by contrast, a ForceMusic call follows the fade-in immediately.
      addStage(StageDirectionBlockType.Default, _stageApi.EndingFadeIn(), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1036, @"At first, Quince would come into my room and threaten me—scream—shout—anything to be frightening.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1037, @"He would cast long shadows on the floor, or summon illusions to whisper my name.")), null, null);
      // In both methods BeginPan sits between EndingFadeIn and EndingFadeOut. Here it opens the
      // six-line middle block, the longest unbroken run of dialogue in this ending.
      addStage(StageDirectionBlockType.Default, _stageApi.BeginPan(), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1038, @"Then, when I refused to do anything other than stare at the floor, he began to beg. That was more frightening.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1039, @"To see such a powerful man being reduced to tears, a limp figure kneeling on the floor, clutching my hand and weeping...")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1040, @"But even then, I knew precisely what it was: A ruse designed to extract some pity from me. I have none. Not for him.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1041, @"Elsinore is no more than a lifeless, empty shell to me now. I have walked its halls for what feels like a hundred years. Weary, stale, flat, and unprofitable.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1042, @"I can never leave. And so long as I refuse to use the book, Quince can't move on, either. He <i>needs</i> it. He needs it to leave this world behind.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1043, @"I will not allow him to cause any more pain, to hurt anyone else the way he's hurt me.")), null, null);
      // EndingFadeOut precedes the last seven lines: four before the final music request and three
      // after it. The fade-out is therefore not the last stage direction.
      addStage(StageDirectionBlockType.Default, _stageApi.EndingFadeOut(), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1044, @"Even if it means I must endure the anguish he imparts on me a thousand times...")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1045, @"Even if he kills me and rips my skin from my bones, or turns me into pulp...")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1046, @"Even if he drowns me, or has me stabbed by my brother, or has my father tear my eyes out with his bare hands...")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1047, @"I will never up give this book to him. <i>Never.</i>")), null, null);
      // Reuses the M_Nothing id from the opening call, so the scene ends on the same music state
      // it began with. Only the final three lines follow.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Nothing")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1048, @"He can be my sole companion in this void of our eternal creation and destruction.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1049, @"My companion... and my prisoner.")), null, null);
      // Last call of the method. "Farewell, Elsinore." also closes the marriage ending, and each
      // ending supplies it from its own field.
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1050, @"Farewell, Elsinore.")), null, null);
    }

    public void Invoke_ENDING_HamletMarriage()
    {
      // Opens exactly like the revenge ending, with the same music id and the same first line. The
      // two endings differ only from their second call to addDialogue onward.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Nothing")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1051, @"This is the fate I choose.")), null, null);
      // The recorder music covers only four lines, because the opening music id is requested again
      // after the fifth line.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Ophelia_Recorder")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1052, @"Hamlet and I have been formally betrothed, and as our wedding day dawns, I am awoken to be dressed.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1053, @"A dozen maids come for me, bearing my gown, silk slippers, a thick white veil, and all manner of scented oils and tools.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1054, @"They cleanse my hands, my feet, my body. They brush my hair and weave flowers into it. No expense may be spared for Hamlet's bride.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1055, @"I sit there like a doll, allowing them to push and pull me any way they please. I am pliant in their hands.")), null, null);
      // Switches back to the opening music id for the seven lines about the brother and the
      // letter. Those lines run up to the fade-in.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Nothing")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1056, @"They say... Laertes... has gone quite mad with fury.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1057, @"After Laertes and Father were ordered out of the castle, they left. I do not know where they went.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1058, @"I know nothing would have changed Hamlet's mind. Two decades of hatred and mistrust doesn't vanish in four short days.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1059, @"I love my brother more than anyone in this world. I tell myself that his life is enough. I tell myself I had no other choice.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1060, @"I try not to think of him somewhere cold and lonesome, hating me.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1061, @"Once, I try to send a letter. Just once. I entrust a chambermaid, give her an entire pouch of gold for her trouble if she'll only take my scrap to the post in town.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1062, @"...But nothing ever returns. I convince myself that Laertes read my letter but was unable to reply. It's easier to sleep that way.")), null, null);
      // Two stage directions in a row with no dialogue between them. EndingFadeIn is added first
      // and the organ music request second, and both come before the chapel lines begin.
      addStage(StageDirectionBlockType.Default, _stageApi.EndingFadeIn(), null, null);
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Fates_Sing_Organ")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1063, @"One morning three months later, I awake, dress, and am led to the chapel altar.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1064, @"There, Hamlet stands ready to greet me, resplendent in red and gold, wearing his father's crown. He gives me a slight bow and a smile.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1065, @"I can tell from the glow on his face that he's never been so pleased to see me. Before him, a row of the most powerful men among the nobility sit watching—waiting.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1066, @"They stare at me with cold eyes. They have no great love for this union. To them, it is a transaction to ensure the Danish crown remains intact.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1067, @"And it is an uneven match, at that. The poor Duke's daughter. No true nobility. Not quite the riches they'd hoped to reap in making Hamlet's marriage.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1068, @"They will always be watching over us. Hamlet is not a strong King—not yet.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1069, @"They will drive his actions at every turn. We will never be free. <i>I</i> will never be free.")), null, null);
      // BeginPan opens the eight-line block that runs from the conversation about the wedding to
      // the lifting of the veil. As in the revenge ending, it falls between the fade-in and the
      // fade-out.
      addStage(StageDirectionBlockType.Default, _stageApi.BeginPan(), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1070, @"Before this wedding, Gertrude came to speak to me. She told me something I'll never forget.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1071, @"She said... that there is no such thing as happiness one finds in marriage.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1072, @"That this life is suffering from start to finish, punctuated by fleeting moments of bliss. Love merely stops the bleeding a while.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1073, @"She's right, I think. Hamlet and I face one another.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1074, @"Hamlet reaches out and takes my hand. He squeezes tight. The message is clear: I am not alone.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1075, @"I hope I made the right choice, in the end. I want to believe I did.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1076, @"I want to believe that this is the best possible world I could live in, with the greatest chance of happiness.")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1077, @"Hamlet lifts the veil from my face. We both turn to the altar. Light pours through the windows, passing through my gown and veil.")), null, null);
      // EndingFadeOut comes with four dialogue lines still to go. Only one of them precedes the
      // final music request.
      addStage(StageDirectionBlockType.Default, _stageApi.EndingFadeOut(), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1078, @"I feel ethereal, like I could float away.")), null, null);
      // Returns to the music id used at the very start of this method. The revenge ending likewise
      // closes on that same id.
      addStage(StageDirectionBlockType.Default, _stageApi.ForceMusic(new MusicStateId("M_Nothing")), null, null);
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1079, @"After all, it's a beautiful day for a wedding.")), null, null);
      // The only dialogue call in the file whose third argument is None instead of an allocated
      // field. Its text is an ellipsis, and it has no matching field, which is why this ending has
      // one more call than fields.
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, Microsoft.FSharp.Core.FSharpOption<string>.None, @"...")), null, null);
      // Final call, mirroring the last line of the revenge ending through its own field,
      // allocated_1080.
      addDialogue(NewDialogue(new DialogueAction("ophelia", Microsoft.FSharp.Core.FSharpOption<string>.None, allocated_1080, @"Farewell, Elsinore.")), null, null);
    }
#pragma warning restore 162
}
