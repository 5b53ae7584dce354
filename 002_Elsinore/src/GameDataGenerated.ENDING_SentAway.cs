/*
 * Queues the dialogue and stage cues for two alternative closing sequences, each as a straight run
 * of calls with no branching or state checks. Invoke_ENDING_SentAway and Invoke_ENDING_RosAndGuil
 * each push their addStage and addDialogue calls in source order, so swapping two calls swaps what
 * those methods receive. Both methods follow the same shape: a ForceMusic cue with M_Nothing, the
 * shared opening sentence, EndingFadeIn, a new music cue, narration with one BeginPan, an
 * EndingFadeOut, and a closing "Farewell, Elsinore." line. The only state they share is the block
 * of FSharpOption<string> fields, each read once as its DialogueAction is built.
 */
using System.Diagnostics.CodeAnalysis;

using Obbevo.Scripting;

using Elsinore.Game;

using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<
    Elsinore.Game.IScriptApi,
    Elsinore.Game.IStageDirectionApi>
{
    /// <summary>
    /// Each field in this block feeds the third DialogueAction argument of exactly one dialogue
    /// line: allocated_1081 through allocated_1112 go to Invoke_ENDING_SentAway in ascending order,
    /// down its lines. A field's value is read when its line is built, so an assignment made after
    /// the Invoke method has run is not seen by the line already queued. Because these are F#
    /// options, a field holding null reads as None on the F# side.
    /// </summary>
    private FSharpOption<string> allocated_1081;
    private FSharpOption<string> allocated_1082;
    private FSharpOption<string> allocated_1083;
    private FSharpOption<string> allocated_1084;
    private FSharpOption<string> allocated_1085;
    private FSharpOption<string> allocated_1086;
    private FSharpOption<string> allocated_1087;
    private FSharpOption<string> allocated_1088;
    private FSharpOption<string> allocated_1089;
    private FSharpOption<string> allocated_1090;
    private FSharpOption<string> allocated_1091;
    private FSharpOption<string> allocated_1092;
    private FSharpOption<string> allocated_1093;
    private FSharpOption<string> allocated_1094;
    private FSharpOption<string> allocated_1095;
    private FSharpOption<string> allocated_1096;
    private FSharpOption<string> allocated_1097;
    private FSharpOption<string> allocated_1098;
    private FSharpOption<string> allocated_1099;
    private FSharpOption<string> allocated_1100;
    private FSharpOption<string> allocated_1101;
    private FSharpOption<string> allocated_1102;
    private FSharpOption<string> allocated_1103;
    private FSharpOption<string> allocated_1104;
    private FSharpOption<string> allocated_1105;
    private FSharpOption<string> allocated_1106;
    private FSharpOption<string> allocated_1107;
    private FSharpOption<string> allocated_1108;
    private FSharpOption<string> allocated_1109;
    private FSharpOption<string> allocated_1110;
    private FSharpOption<string> allocated_1111;
    private FSharpOption<string> allocated_1112;
    /// <summary>
    /// Fields from here to allocated_1142 are read only by Invoke_ENDING_RosAndGuil, again in
    /// ascending order down its dialogue lines, except that its "..." line passes null and takes no
    /// field.
    /// </summary>
    private FSharpOption<string> allocated_1113;
    private FSharpOption<string> allocated_1114;
    private FSharpOption<string> allocated_1115;
    private FSharpOption<string> allocated_1116;
    private FSharpOption<string> allocated_1117;
    private FSharpOption<string> allocated_1118;
    private FSharpOption<string> allocated_1119;
    private FSharpOption<string> allocated_1120;
    private FSharpOption<string> allocated_1121;
    private FSharpOption<string> allocated_1122;
    private FSharpOption<string> allocated_1123;
    private FSharpOption<string> allocated_1124;
    private FSharpOption<string> allocated_1125;
    private FSharpOption<string> allocated_1126;
    private FSharpOption<string> allocated_1127;
    private FSharpOption<string> allocated_1128;
    private FSharpOption<string> allocated_1129;
    private FSharpOption<string> allocated_1130;
    private FSharpOption<string> allocated_1131;
    private FSharpOption<string> allocated_1132;
    private FSharpOption<string> allocated_1133;
    private FSharpOption<string> allocated_1134;
    private FSharpOption<string> allocated_1135;
    private FSharpOption<string> allocated_1136;
    private FSharpOption<string> allocated_1137;
    private FSharpOption<string> allocated_1138;
    private FSharpOption<string> allocated_1139;
    private FSharpOption<string> allocated_1140;
    private FSharpOption<string> allocated_1141;
    private FSharpOption<string> allocated_1142;

    /// <summary>
    /// Builds the ending in which the speaker is sent to her family's manor and later flees south
    /// to Pamplona, by queuing 6 stage cues and 32 dialogue lines in the order written. Nothing is
    /// returned; the result lies wholly in the sequence of addStage and addDialogue calls, each
    /// passing null for its last two arguments.
    /// </summary>
    public void Invoke_ENDING_SentAway()
    {
        // The music is forced to M_Nothing before the first line. ForceMusic runs here, while this
        // method executes, and only its return value reaches addStage; the same holds for every
        // _stageApi call below.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
            null,
            null);
        // Same sentence that opens Invoke_ENDING_RosAndGuil, but it reads allocated_1081 rather
        // than allocated_1113, so the two can carry different third arguments. Every dialogue line
        // in this method passes "ophelia" as speaker and null as the second argument.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1081, "This is the fate I choose.")),
            null,
            null);
        // EndingFadeIn is queued right after the opening line and before the new music cue, so
        // only that one line precedes it in this method.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.EndingFadeIn(),
            null,
            null);
        // Switches the forced music id from M_Nothing to M_Twisted_Turning_Guitar. The next
        // ForceMusic call here is the M_Nothing cue after the Pamplona passage, so every line
        // between them is queued after this cue and before that one.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Twisted_Turning_Guitar")),
            null,
            null);
        // The fourth argument is the displayed text, passed verbatim; ellipses, em dashes and <i>
        // tags in later strings are not altered by this method.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1082, "The morning I depart Elsinore is cold and dreary. I do not know where I am being taken. The cart has been arranged on my behalf.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1083, "It is only late that evening, when my carriage arrives in a small border town, that I realize where I am going: Home.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1084, "...At least, it is my family's home. A small manor with crumbling walls, hardly an intact window, nothing to burn in the hearth.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1085, "It is all that remains of our house's once-great estate. Here I am to live out my life in silence, unopposed to our new ruler.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1086, "...And for two years, I do. I linger.")),
            null,
            null);
        // The only BeginPan in this method, placed between the line about lingering for two years
        // and the line about repairing the manor; moving it changes which lines follow it in the
        // queue.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.BeginPan(),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1087, "I sell most of my fine gowns and hire men to patch the windows and walls.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1088, "Slowly, the manor-home comes together. It regains its former loveliness.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1089, "But even when intact, it is not my home. It is my father's home, the one Laertes and I never lived in.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1090, "And nothing remains of Father here. So it can never be mine.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1091, "One day, a messenger arrives. I learn that the new Queen has sent for me—Queen Birgitta.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1092, "She claims she only wishes to talk, but... I don't know what to believe anymore.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1093, "I have seen Brit cut my gut open, spilling my blood upon the ground. And I have seen her kinder than I could ever imagine. So...")),
            null,
            null);
        // From here the narration leaves the manor, yet no stage cue separates these lines, so the
        // journey south is carried by text alone until the music is cut.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1094, "Rather than obey her summons, I flee. To the south.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1095, "I take little with me save for my only mare, her saddle, and some jewelry to sell.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1096, "I don't know why. Perhaps because I am a coward. Because now, if Brit slits my throat, I will never again have a second chance at life.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1097, "I continue south as long as I can. I make it eventually to Navarre; my mother's country, the land where she was born.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1098, "Here, in Pamplona, I blend in far better than I ever did in Denmark.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1099, "There are men and women as dark as me, and darker still. Song and dance fill every hall and doorway.")),
            null,
            null);
        // The <i> and </i> tags sit inside the string and go to addDialogue as part of the text;
        // nothing in this method interprets them.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1100, "After one day in this sunburnt city, I feel my body in full relief. <i>Yes,</i> I think. <i>This is home.</i>")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1101, "When I run out of jewelry to sell, I find work as a lady's maid at a splendid estate on the edge of town. My lady Margaret is a stern woman, but not unreasonable.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1102, "At night, I walk the lively streets alone. I peek in at every window.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1103, "I meander wherever my wants take me. I drink and I love whenever and whomever I please.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1104, "I take my time, a tardy explorer—like King Hamlet's spirit wandering the walls, like a fairy-sprite made of dust, never alighting permanently on anything or anyone.")),
            null,
            null);
        // Music returns to M_Nothing one line before EndingFadeOut, the reverse of
        // Invoke_ENDING_RosAndGuil, where EndingFadeOut is queued ahead of its last M_Nothing cue.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1105, "Now and then I think upon the horrible fates all at Elsinore came to, in the end.")),
            null,
            null);
        // EndingFadeOut is queued with seven dialogue lines still to come, so all of them follow
        // the fade-out cue in the queue.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.EndingFadeOut(),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1106, "I wasn't able to save them. My family. My friends. Denmark has been thoroughly transformed.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1107, "I hear they've moved the court to Copenhagen. Elsinore Castle now lies dormant and shuttered.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1108, "But I escaped with my life intact, and that's what matters... isn't it?")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1109, "At least, that's what I tell myself, when caught in lingering memories of those I left behind.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1110, "It is not a perfect life. It is <i>far</i> from free of hardship.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1111, "But it is wholly, thoroughly, blessedly mine.")),
            null,
            null);
        // Last call of the method: its text matches the last line of Invoke_ENDING_RosAndGuil, but
        // it reads allocated_1112. No stage call follows it, so the last music id forced in this
        // method is M_Nothing.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1112, "Farewell, Elsinore.")),
            null,
            null);
    }

    /// <summary>
    /// Builds the ending in which the speaker travels with Rosie and Guilda, queuing 8 stage cues
    /// and 31 dialogue lines in the order written. It begins with the same M_Nothing cue and
    /// opening sentence as Invoke_ENDING_SentAway but switches music more often:
    /// M_Donne_Guitar_Violin, then M_Nothing, then M_Wider_Oceans_Strings, then M_Nothing again.
    /// Every call passes null for its last two arguments.
    /// </summary>
    public void Invoke_ENDING_RosAndGuil()
    {
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1113, "This is the fate I choose.")),
            null,
            null);
        // This extra line, absent from Invoke_ENDING_SentAway, sits between the opening sentence
        // and EndingFadeIn, so two lines precede the fade-in cue in this method.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1114, "Let them all tear each other apart. <i>I'll</i> be out having fun.")),
            null,
            null);
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.EndingFadeIn(),
            null,
            null);
        // First of the two named tracks in this method; it is replaced at the M_Nothing cue after
        // the line about deserving freedom.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Donne_Guitar_Violin")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1115, "Rosie, Guilda and I meander from roadside tavern to tavern at first, making our way nowhere in particular.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1116, "Every day is the same adventure: What is this tavern selling? Who's telling interesting stories? Who is compelling enough to warrant a closer look?")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1117, "And... I love it. I get to know Guildenstern better than I ever did in Elsinore. And I see Rosencrantz through new eyes, too.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1118, "When we run out of gold, they seem to conjure it up as though by magic. They'll do just about <i>anything</i> for a bit of coin.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1119, "Anything to keep us on the move. To where? Where are we going? It doesn't matter. I'm drunk, and I don't even care where we <i>are.</i>")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1120, "Whenever I see Quince's maddening grin before me in my mind's eye, I drink, and it disappears.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1121, "Whenever I think about my father's corpse stuffed under a staircase, I drink, and it's gone.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1122, "And whenever Hamlet's dark, worried eyes rise up like a vision before me, peering into me, I drink again, and longer, and deeper, until I cannot remember.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1123, "It's still summer. So when we cannot afford a room at the inn, and none of the local fireside caravans will have us, we sleep in the fields.")),
            null,
            null);
        // As in Invoke_ENDING_SentAway, there is exactly one BeginPan, queued here ahead of the
        // moonlit night in the fields.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.BeginPan(),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1124, "On one of these blustery summer nights, as the two of them lie sleeping, I sit alone and I face the moon and think about where we are.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1125, "We had something strong that evening. My fingers are tingling, my cheeks still warm and flush with it. I feel uniquely alive.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1126, "I sense that some great and distant power is looking down at me, willing me to be free, to experience the world I never knew before.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1127, "Don't I deserve this freedom? Didn't I earn it? Have I not suffered enough?")),
            null,
            null);
        // Music is cut to M_Nothing just before the "..." line, so that pause and the two lines
        // after it are queued with no forced track between them.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
            null,
            null);
        // The one dialogue line in the document whose third argument is a literal null instead of
        // a field; for an FSharpOption<string> parameter, null is how None is represented, so this
        // line carries None whatever the fields hold.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, null, "...")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1128, "And yet, I feel something dark, deep in the pit of my stomach.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1129, "I cannot outrun this pain. I cannot drink it away or outwalk it. It is always beside me.")),
            null,
            null);
        // Second named track of the method; it stays the last forced music until the M_Nothing cue
        // placed after Guilda's question.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Wider_Oceans_Strings")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1130, "Occasionally, at bars, we hear snippets of information. The Prince and King are dead. My father is dead. Fortinbras now rules us.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1131, "To peasants who make their living in the fields, what difference does it make who sits on a throne a hundred miles away?")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1132, "One day, in autumn, we are lost and off the path. We come to a pond. It is a brisk day. The sky is grey and cold, the grass a dark yellow.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1133, "As we stop to rest a while, I catch sight of myself in the water's surface. I look nothing <i>like</i> the Ophelia I knew before.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1134, "My eyes are gaunt and hollow; my body is thinner than it's ever been. This is not the version of myself I know.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1135, "<i>This is not what freedom looks like,</i> I think.")),
            null,
            null);
        // Unlike Invoke_ENDING_SentAway, EndingFadeOut comes before the final M_Nothing cue, with
        // three dialogue lines queued between them.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.EndingFadeOut(),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1136, "I don't know how to tell Rosie and Guilda. But somehow, we've been traveling long enough together that they simply know.")),
            null,
            null);
        // Guilda's words are quoted with single quotes inside the narration, so the speaker
        // argument stays "ophelia"; neither method passes any other speaker.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1137, "One morning, Guilda comes up behind me and places a hand on my waist, and leans into me. 'Tired of gallivanting?'")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1138, "I explain to her everything I've been feeling. The pain I can't run from. The sorrow I can't drink away.")),
            null,
            null);
        // The music cut falls between Guilda's question and her answer; the four lines after it,
        // which end the method, all follow M_Nothing.
        addStage(
            Obbevo.Scripting.Ast.StageDirectionBlockType.Default,
            _stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1139, "She thinks a moment, and then a grin spreads over her. 'You know, the one adventure we've never tried,' she says, 'Is living unadventurously.'")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1140, "At the next inn we come to, we don't ask to hear a story or put down coin for a drink.")),
            null,
            null);
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1141, "Instead we ask: Where might we set up a home?")),
            null,
            null);
        // Same closing text as Invoke_ENDING_SentAway, read with allocated_1142, the
        // highest-numbered field; it is the final call, so nothing this method queues comes after
        // it.
        addDialogue(
            Obbevo.Scripting.RuntimeAction.NewDialogue(
                new DialogueAction("ophelia", null, allocated_1142, "Farewell, Elsinore.")),
            null,
            null);
    }

}
