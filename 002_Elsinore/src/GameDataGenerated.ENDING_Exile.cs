/*
 * Plays two of the game's endings as fixed, linear scripts of narration and stage cues. Each
 * public method takes no input and has no branches. It walks its script from top to bottom,
 * calling the inherited addStage helper for a cue built by the stage-direction API held in
 * _stageApi. For each line of narration it calls addDialogue, after wrapping the line in a
 * DialogueAction and then in RuntimeAction.NewDialogue. Calls are made in script order, so moving
 * a call moves that beat relative to everything around it. The two methods share only the
 * inherited helpers and the block of option fields declared at the top of this class part.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;

public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Fifty-seven option slots, numbered 847 to 903, one for each narration line in the two
    /// methods below, and each is read by exactly one DialogueAction. Fields 847 to 883 belong to
    /// the exile script and 884 to 903 to the resigned one. The numbering follows script order with
    /// no gaps, so inserting a line means adding a field and keeping the sequence consistent.
    /// Reusing one field on two lines would make those lines share whatever value it holds.
    /// </summary>
    Microsoft.FSharp.Core.FSharpOption<string> allocated_847;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_848;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_849;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_850;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_851;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_852;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_853;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_854;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_855;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_856;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_857;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_858;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_859;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_860;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_861;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_862;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_863;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_864;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_865;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_866;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_867;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_868;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_869;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_870;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_871;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_872;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_873;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_874;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_875;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_876;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_877;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_878;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_879;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_880;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_881;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_882;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_883;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_884;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_885;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_886;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_887;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_888;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_889;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_890;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_891;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_892;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_893;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_894;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_895;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_896;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_897;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_898;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_899;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_900;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_901;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_902;
    Microsoft.FSharp.Core.FSharpOption<string> allocated_903;
    /// <summary>
    /// Plays the exile ending: 37 narration lines, all with the speaker id "ophelia", interleaved
    /// with eight stage cues. It returns nothing and has no early exit, so the whole script is
    /// handed over in one call, and calling it twice would issue every addStage and addDialogue
    /// call a second time.
    /// </summary>
    public void Invoke_ENDING_Exile() {
// Opens on silence. C# evaluates arguments before entering addStage, so ForceMusic on _stageApi
// runs as soon as this line is reached, whatever addStage then does with its result. The two
// trailing nulls are the same on every addStage call in this class part.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
// Both endings open with this same sentence, but each copy has its own option field (847 here, 884
// in the resigned script). Changing the shared wording therefore means editing both lines. The
// null passed between the speaker id and the field is the same on every dialogue line here.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_847, "This is the fate I choose.")), null, null);
// The guitar track is cued after the opening sentence and before the departure narration. Only
// that one sentence sits between the forced silence above and this cue.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_No_Love_Guitar")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_848, "Gone from Elsinore. My father's worst fear.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_849, "The gates closed behind us forever as we gathered into our singular carriage, all our worldly possessions strapped to the top.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_850, "We traveled for two days until we reached the outer limits of Denmark's borders—a small castle of no repute, crumbling away into snow and dirt.")), null, null);
// The fade-in sits after the three departure and travel lines and before the description of the
// new home. Moving it changes which narration comes before it. The resigned script also calls
// EndingFadeIn, after its fourth line.
addStage(StageDirectionBlockType.Default, this._stageApi.EndingFadeIn(), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_851, "This is the land my father was given to carry out the rest of our quiet lives.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_852, "We have no servants, no animals. Only these broken stone walls, and us.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_853, "At first, Father uses his connections to borrow a little money where he can. But he knows we cannot pay them back—and in time, that coin dries up.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_854, "We learn to do honest work. Laertes chops the wood that feeds the fire.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_855, "I gather what roots and food I can find from the forest to feed us, and learn to set traps.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_856, "For a while, it is a good, warm life, for what little it's worth. Every night, Laertes strums his lute as Father and I drift off to sleep by the fire.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_857, "I grow close to Laertes. I get to know Father in a way I never did. He talks about Mother more.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_858, "He talks about the love they felt for one another, and the love he feels for us.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_859, "Father clasps my hands in mine and swears to me that someday soon, he's going to get us out of here, somewhere better.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_860, "He says it with tears in the corners of his eyes, and I can tell he means it.")), null, null);
// The pan begins just before the father's illness. This is the only BeginPan call in this method.
// The resigned script also calls it once, just before its drowning line.
addStage(StageDirectionBlockType.Default, this._stageApi.BeginPan(), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_861, "But one morning, after a particularly cold December night, Father wakes with a cough.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_862, "It does not improve. Soon, he lies in bed, unable to stand without shaking so hard he looks like he might collapse altogether.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_863, "Laertes and I bring him all that we can, every medication, every ointment. We sell a few of my dresses to bring the local physician to have a look at Father.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_864, "For the first time in my life, I pray.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_865, "I don't know who's listening, so I pray to Mother Mary. I beg her to keep Father alive, offer her anything she likes. Anything but his life. Anything.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_866, "And it seems like someone is listening to my prayers. Father's health improves, slowly.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_867, "He begins to sit up, a little. He begins to eat. We even take him outside when spring comes.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_868, "He begins to talk of us leaving this place and going somewhere better. South to Bohemia, perhaps, or even further afield.")), null, null);
// Music is forced back to M_Nothing between the recovery lines and the death line, so this cue
// marks that turn in the script order.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_869, "But one morning when I go to rouse him, he is cold.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_870, "The body is stiff, eyes sunken, skin stretched too taut over the bones. I have to look away. Laertes holds me tight.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_871, "We bury him in a little patch of green moss close to the castle's walls. I try not to resent our exile as I look to the south towards Elsinore's walls, and... I fail.")), null, null);
// A new track follows the burial line. With the silence just above and the one later on, these
// cues split the rest of the script into grief, the years after, and the closing reflection.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_No_Love_Only_Love")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_872, "After Father's death, it is hard to imagine ever being happy again.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_873, "Years pass, and Laertes and I frequently go months speaking to no one but each other. We are surprised to find we do not miss the company.")), null, null);
// EndingFadeOut is called here with ten narration lines and one more music cue still to follow.
// Nothing in this method waits on the fade, so the remaining calls are made straight after this
// cue within the same invocation.
addStage(StageDirectionBlockType.Default, this._stageApi.EndingFadeOut(), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_874, "Both of us marry, eventually. Laertes meets a small woman with a gentle smile and a quiet nature—a shepherd's daughter.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_875, "She makes a pleasant counterpoint to his stormy attitude.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_876, "And I am married to a dark-haired man with a gift for poetry, a Baron's son.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_877, "Luckily, this one is far more kind than Hamlet ever was. Laertes offers him everything we have as a dowry.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_878, "Our spouses come to live in the crumbling castle and slowly, we begin to fix it up. There are new doors and windows now.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_879, "With all of Father's connections a mystery to us, this is our home now and forever.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_880, "A few chickens, cows, and pigs make do in the front yard, and soon they are joined by children, who like to chase them around.")), null, null);
// The final silence comes before the last three lines. That makes five ForceMusic calls in this
// script, three of them to M_Nothing.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_881, "This is not a noble life. This is not the life I would have chosen for myself, and it isn't the life Father would have wanted us to lead.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_882, "But in the end, we are—if not happy—something very much like happiness.")), null, null);
// The closing sentence is shared with the resigned ending and uses 883, the last field in this
// script's range. The method ends right after it, with no closing cue.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_883, "Farewell, Elsinore.")), null, null);
    }

    /// <summary>
    /// Plays the resigned ending: 20 narration lines with the speaker id "ophelia" and six stage
    /// cues, built with the same call shapes as the exile script. It shares its opening and closing
    /// sentences with that script but not their fields, so each copy can carry its own option
    /// value.
    /// </summary>
    public void Invoke_ENDING_Resigned() {
// Same silent opening as the exile ending. The MusicStateId is built from a string literal each
// time, so both scripts depend on the key "M_Nothing" being spelled identically wherever it is
// used.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
// Uses field 884, the first of this script's range, right after the exile script's last field.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_884, "This is the fate I choose.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_885, "One woe treads upon another's heel, so fast they follow.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_886, "This is the way things were meant to be. This is how the story was always meant to end.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_887, "So what was I still fighting for? I no longer had an answer to that question, so I handed Quince his little black book and went to the woods.")), null, null);
// Unlike the exile script, this fade-in is followed at once by a music change, with no narration
// between the two cues.
addStage(StageDirectionBlockType.Default, this._stageApi.EndingFadeIn(), null, null);
// This is the first music after the opening silence. It arrives only after four narration lines,
// whereas the exile script changes track after the first.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Ophelia_Haunting_Voice")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_888, "When I arrived at the creek's edge, I came with fantastic garlands of crow-flowers, nettles, daisies, and long purples crowned all around my hair.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_889, "I wanted to show Quince that I was not afraid. That this was not me being backed into a corner, but emerging, triumphant, solution in hand.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_890, "The world of Elsinore is better off without me. And I am not afraid to die. Not anymore.")), null, null);
// The pan starts right before the plunge line. Each of the two methods calls BeginPan exactly
// once.
addStage(StageDirectionBlockType.Default, this._stageApi.BeginPan(), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_891, "So I plunged into the water, feet first, eyes closed. It was only a moment before my skirts were drenched, and I was sinking too quickly to turn back.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_892, "Denmark will push on without me. Fortinbras will invade. The crown will fall. And all will die in the ensuing fire.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_893, "But out of the husk of this world, something new is reborn, because Fortinbras, that golden prince, is fit to rule Denmark in a way none of us ever really were.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_894, "Fortinbras leads the unification of Denmark, Norway, and eventually Sweden. The three countries unite together. For the first time in centuries, there is peace.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_895, "Fortinbras often speaks of the burning of Elsinore, that horrible catastrophe which claimed all of our lives. He uses it as a warning bell with which to rally all under his rule.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_896, "'Let us never have another Elsinore,' he proposes... though he was the one who shackled my country, in the end.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_897, "For once, there is little infighting. There is little to fear. The wealth of all nations continues to rise.")), null, null);
// The fade-out leaves six narration lines and one music cue to follow. As in the exile script,
// they are added immediately after it in the same call.
addStage(StageDirectionBlockType.Default, this._stageApi.EndingFadeOut(), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_898, "Those few straggling survivors of Fortinbras's invasion are permitted to remain at Elsinore and hold no court, where they lived out their lives in silence and mediocrity.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_899, "And no one within Denmark speaks of me, Hamlet, or anyone else again—save in whispers told to children too young to have witnessed the invasion firsthand.")), null, null);
// The last music cue of this script: silence under the final four lines.
addStage(StageDirectionBlockType.Default, this._stageApi.ForceMusic(new Elsinore.Game.MusicStateId("M_Nothing")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_900, "No one remembers us. There is one grave into which they spill all our ashes. It sits at the far edge of the royal graveyard.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_901, "We bought this peace with our lives. I hope the future is a better one because of it.")), null, null);
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_902, "I hope.")), null, null);
// The final line reads field 903, the highest-numbered field in the list above, so that block of
// fields ends exactly where this script ends.
addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_903, "Farewell, Elsinore.")), null, null);
    }
}
