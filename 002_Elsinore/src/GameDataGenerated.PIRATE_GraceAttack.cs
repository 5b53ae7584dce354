/*
 * Builds one scripted scene by making a fixed run of calls that queue stage directions and spoken
 * lines. Interleaved among those calls are numbered logic assertions. Each stage entry is made by
 * asking _stageApi for an action (a move, teleport, animation, fade, sound, camera focus or delay)
 * and passing it to addStage together with a StageDirectionBlockType. Each spoken line is a
 * DialogueAction wrapped by RuntimeAction.NewDialogue and passed to addDialogue. The only runtime
 * choices are one holds check that picks between two alternative lines and two reads of
 * _scriptApi.IsPlayerAttending that gate the closing logic calls; everything else runs in exactly
 * the written order.
 */
using Microsoft.FSharp.Core;
using Elsinore.Game;
using Elsinore;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Debug = UnityEngine.Debug;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no input and returns nothing; its whole effect lies in the calls it makes on inherited
    /// members and on the _stageApi and _scriptApi objects, so the order of those calls is the
    /// order of the scene.
    /// </summary>
    public void Invoke_PIRATE_GraceAttack__SC_PIRATE_GraceAttack__1()
    {
        // Every addStage call takes the block type, the action built by _stageApi, and two
        // trailing arguments that stay null except where a label is set and later referred to by
        // name.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveRun(new CharacterId("sailor"), (MarkerId)new StageMarkerId("LowerDeck6")), null, null);
        // DialogueAction takes the speaker id as a plain string, two further values (both null
        // here) and the line's text; the speaker strings match the strings wrapped in CharacterId
        // for the stage calls, so a rename must be made in both places.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("sailor", null, null, "C-Captain, we're under attack!")), null, null);
        // Play pairs a character with an AnimParamId naming the animation to run; the same pattern
        // drives every animation entry in the scene.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("captain"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("captain", null, null, "Stations, men. Hold firm.")), null, null);
        // The half-second fade to black and the matching FadeFrom below bracket the distant-cannon
        // sound and four teleports, so those placements happen while the screen is faded.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 0.5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.PlaySound(new SoundEventId("CTS_Pirates_Distant_Cannons"), (MarkerId)new StageMarkerId("LowerDeck1")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("pirate"), (MarkerId)new StageMarkerId("UpperDeck2")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("pirate2"), (MarkerId)new StageMarkerId("UpperDeck3")), null, null);
        // murphy's destination is a RoomId, while the other teleports use StageMarkerId; both are
        // cast to MarkerId, which is what Teleport receives.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("murphy"), (MarkerId)new RoomId("ship_upper_deck")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("grace"), (MarkerId)new StageMarkerId("CaptainsWheel")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.FadeFrom(FadeColor.Black, 0.5f), null, null);
        // Three MoveToCharStab entries pair each attacker with a target. The Play entries after
        // them give the cower, draw and stab animations. The Default Delay(5f) then precedes the
        // captain's death animation.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("murphy"), new CharacterId("sailor")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate"), new CharacterId("sailor2")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("captain")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("sailor"), new AnimParamId("am_cower")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("sailor2"), new AnimParamId("am_cower")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate"), new AnimParamId("am_dagger_draw")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_dagger_draw")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_stab_blood")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(5f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("captain"), new AnimParamId("am_death")), null, null);
        // The numeric ids passed to assertLogic are used as given; this one sits between the death
        // animation and PostCharacterDeath, so moving it would change which side of the death
        // entry it falls on.
        assertLogic(964);
        addStage(StageDirectionBlockType.Default, _stageApi.PostCharacterDeath(new CharacterId("captain")), null, null);
        // Nine assertLogic calls follow PostCharacterDeath back to back, with no stage or dialogue
        // entry between them.
        assertLogic(339);
        assertLogic(370);
        assertLogic(409);
        assertLogic(582);
        assertLogic(704);
        assertLogic(713);
        assertLogic(846);
        assertLogic(861);
        assertLogic(870);
        // The third argument gives this entry the label "piratemove" through
        // FSharpOption<string>.Some; a later pirate2 entry passes the same string in its fourth
        // argument, so the two are linked only by this exact text.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("pirate2"), new CharacterId("sailor2")), FSharpOption<string>.Some("piratemove"), null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_big_laugh")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("ophelia"), new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")), null, null);
        // CameraFocusCharacter takes the character to focus on plus two float values, 1.05 and 1
        // here.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusCharacter(new CharacterId("guildenstern"), 1.05f, 1f), null, null);
        // The string array names the label set on pirate2's MoveToCharStab above; both entries act
        // on pirate2, and changing either string without the other breaks the link between them.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_dagger_draw")), null, new string[] { "piratemove" });
        // From here most dialogue lines fill the second and third DialogueAction slots with
        // allocated_ values; the second slot repeats per speaker, such as allocated_2 for both
        // guildenstern and rosencrantz and allocated_48, allocated_28 or allocated_0 for hamlet.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1311, "Under attack? No, friends. You've already lost.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("hamlet"), new CharacterId("guildenstern")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_221, "How did she—?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Came 'round yer flank. You were all lookin' at the cannons of my ship, weren't you?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1598, "Anyhow, be on yer knees and relinquish yer cargo, and nobody has to lose a limb.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shake_fist")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, allocated_1599, "Cease at once! Don't you know who this ship belongs to?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
        // A Default half-second Delay sits between grace's return to am_neutral and her
        // am_hands_on_hips animation.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_hands_on_hips")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", allocated_1, allocated_98, "Well, the Danish emblem on th'sails gives me a wee inkling...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("hamlet")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_shrug")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, null, "<i>He</i> won't let you take her over so easily. Will you, Hamlet?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), null, null);
        // grace gets MoveToCharTalk toward hamlet twice, first as a No entry here and again as a
        // Default entry after hamlet's next line.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_48, allocated_629, "Ah... Guildenstern...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("grace"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_635, "Well, well. 'Hamlet'! Yer the most English-soundin' Dane I've ever met in all m'years. That wouldn't be <i>Prince</i> Hamlet, would it?")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, null, "...")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_28, allocated_332, "Yes. I am Prince Hamlet. And on behalf of my people aboard this ship, I order you to stand down at once, or risk immediate war with my country.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_think")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_218, "Hmm.")), null, null);
        // The Default Delay(2f) falls between grace's one-word reply and her return to am_neutral
        // before the next line.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_322, "After three seconds o' deliberation, my answer is 'no.' However, I'll happily take you as a hostage for ransom.")), null, null);
        // ophelia moves with MoveToCharStab toward hamlet, the same call the attackers used
        // earlier, before her two lines urging him to comply.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("hamlet")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, allocated_11, "Hamlet. We're outnumbered. There's no sense in anyone losing their life.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Go with them. Do what they say.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_rub_brow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, allocated_136, "I...")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_shake_head")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_neutral")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "No. I can't leave you, Ophelia.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_big_laugh")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1600, "Sweet on the Moor, eh?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("grace")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I won't abandon her. She's here by my sake. And I won't leave her behind. So kill me if you must. I'll not go, nor deliver her into the hands of thieves.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_nod")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1313, "Well. That's a trick, ey?")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Normally I'd have ol' Finnegan here throw you over 'is shoulder and be on with it, but...")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "Tell you wot. If you won't come to O'Malley's vessel, we'll take over <i>yer</i> beaten old ship for ourselves.")), null, null);
        // rosencrantz's move toward grace is a Default entry, while guildenstern's LookAt that
        // follows is a No entry.
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("rosencrantz"), new CharacterId("grace")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("grace")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", allocated_2, allocated_85, "We'll never swear allegiance to some Pirate Queen, nor serve under you.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_hands_on_hips")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("guildenstern", allocated_2, allocated_1396, "Yes! I don't like being loyal to things! Pirates included!")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_neutral")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("grace"), new CharacterId("guildenstern")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_shake_head")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1601, "My tender ladies, you've no choice in the matter. Starting today, <i>I'm</i> yer captain.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_theatrical_bow")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, allocated_1602, "Name's Grace O'Malley, though you can call me 'evil salty bitch' if it makes yeh feel any better.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("pirate2"), new AnimParamId("am_stand")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("murphy"), new AnimParamId("am_stand")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I and my men will be taking the captain's bunk, effective immediately.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_fold_arms")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("rosencrantz", null, null, "And what are <i>we</i> to do, exactly? We were bound for England—")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("grace"), new AnimParamId("am_enough")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "I don't give a horse's ass what yeh do or where yeh were bound. So make of that what yeh will.")), null, null);
        // Move, not Teleport, sends grace to the captain_quarters RoomId, and her parting line is
        // queued after it.
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("grace"), (MarkerId)new RoomId("captain_quarters")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("grace", null, null, "...Now, if you'll excuse me, I'll be chartin' a new course.")), null, null);
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("hamlet"), new CharacterId("ophelia")), null, null);
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "...You shouldn't have done that, Hamlet.")), null, null);
        // holds(allocated_261) selects one of two hamlet lines; each branch adds exactly one
        // dialogue entry with the same speaker and null middle values, and the scene continues
        // identically afterward.
        if (holds(allocated_261))
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Neither should I have slain your father. What's done is done.")), null, null);
        }
        else
        {
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Too late now. What's done is done.")), null, null);
        }
        // A second fade span, one second each way, brackets the teleports of sailor and sailor2 to
        // the RoomId "limbo".
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("sailor"), (MarkerId)new RoomId("limbo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("sailor2"), (MarkerId)new RoomId("limbo")), null, null);
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f), null, null);
        // 3005 and 3006 are asserted unconditionally, after the second fade and before either
        // attendance check.
        assertLogic(3005);
        assertLogic(3006);
        // IsPlayerAttending is read once for each block. When it is true, this block calls
        // incrementLogic(600) before assertLogic(3779). When it is false at both reads, neither
        // block runs.
        if (_scriptApi.IsPlayerAttending)
        {
            incrementLogic(600);
            assertLogic(3779);
        }
        // These four assertions come after the first block's calls, each under this block's own
        // read of the property.
        if (_scriptApi.IsPlayerAttending)
        {
            assertLogic(1011);
            assertLogic(1012);
            assertLogic(1013);
            assertLogic(1021);
        }
    }
}
