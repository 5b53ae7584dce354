public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
    /// <summary>
    /// Builds Quince's street performance and Ophelia's reflection on it. Each _stageApi method is
    /// called right away, and whatever it returns is passed to addStage. Each spoken line is
    /// wrapped by RuntimeAction.NewDialogue and passed to addDialogue. Both happen in the exact
    /// order written, so moving a call moves that step within the scene. Only the nested holds
    /// checks near the end and the two IsPlayerAttending checks change what a given run adds.
    /// </summary>
    public void Invoke_QUINCE_BookPlay__SC_QUINCE_BookPlay() {
        // Every addStage call takes a StageDirectionBlockType first. This opening music change
        // uses No, while the fade and delay after it use Default. The block type belongs to each
        // entry, so keep it with its step when reordering. The trailing null FSharpOption<string>
        // is how F# represents None. That and the null string[] are passed the same way on every
        // add call in this method.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The colour is the enum member with numeric value 0. Every FadeTo here is later matched
        // by a FadeFrom with the same colour and the same length: 1F for the opening pair and 2F
        // for the closing pair. Changing one side without the other breaks that symmetry.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeTo(((Elsinore.Game.FadeColor)0), (1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The Delay after this fade has the same 1F length as the fade. Across the opening, the
        // lengths passed to FadeTo, the two Delays and the FadeFrom sum to 1 + 1 + 0.1 + 2 + 1 =
        // 5.1.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The music state changes in this order: M_Nothing, this viola intro, M_Quince, M_Nothing,
        // M_Dark_Quince_2, M_Nothing, M_Quince, and a final M_Nothing. Each change is its own
        // PlayMusic entry. To change one cue, first find which stretch of dialogue it sits in. The
        // last state set by this method is M_Nothing.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Quince_Viola_Intro")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Only Quince's id is passed to EnterAndFadeOthers1. Ophelia is not an argument here and
        // is placed by her own Teleport entry a few steps later.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.EnterAndFadeOthers1(new Elsinore.Game.CharacterId("quince")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((0.1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Teleport takes a MarkerId. The explicit cast lets a StageMarkerId be passed here, and
        // near the end the same parameter receives a RoomId cast to MarkerId. Both kinds of id
        // therefore reach one Teleport method.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("street_onstage_2")))), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Ophelia is sent to an audience marker while Quince holds the onstage marker. The LookAt
        // that follows passes her id first and Quince's second. The LookAtWithBody near the end
        // reverses that pair.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("street_audience1")))), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("quince")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // DialogueAction takes the speaker id as a string, then two arguments that are either null
        // or one of the allocated_ fields, then the text. Here the third slot holds
        // allocated_1260. Fields repeat across lines: allocated_0 fills the second slot on ten of
        // Quince's lines, and allocated_22 fills the third slot on two of them.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_1260, "Gather around, ladies and gentlemen, spirits and sprites!")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The camera is pointed at street_playcamera after the first spoken line but before the
        // FadeFrom entry. The 1.8F and 1F arguments are passed as written.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusMarker(((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("street_playcamera"))), (1.8F), (1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This sets Ophelia's pose once. No other Play entry targets her until am_stand is played
        // for her after the tale ends, so this pose covers all of Quince's narration.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_sit_stiff")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This 2F Delay is one of three 2F delays in the method. It sits between the camera and
        // pose entries and the FadeFrom that follows.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((2F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeFrom(((Elsinore.Game.FadeColor)0), (1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Both middle arguments are null here, the plain form of a line with nothing attached in
        // either slot.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Welcome to the performance at the edge of the world! I call this script...")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The bow is marked No, while the PlayMusic that follows it is Default. The title line
        // comes only after both.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Quince")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The <i> tags are part of the string literal and reach addDialogue unchanged, like the
        // <b> tags used later.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_1261, "<i>The Mirthful Merchant.</i>")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Block types are not fixed per animation name. am_theatrical1 is Default in both of its
        // entries, but am_theatrical2 is Default once and No once. Copy a block type from the
        // matching step, not from the animation name.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical1")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Once there was a strange little man who collected and sold strange little trinkets.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The \' sequences in these literals are the C# escape for an apostrophe and produce the
        // same character as a plain one inside a string.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Of course, the toys weren\'t strange to <i>him.</i> For every strange thing is beloved unto someone else.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "And the merchant made it his life\'s endeavor to find an owner who would love every odd thing he ever found.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This is the first am_theatrical2 entry, added with Default ahead of the two lines that
        // list the merchant's gifts.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical2")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_56 occupies the third slot on this line only.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_56, "He traveled the wide world, handing out his wares: Painted wooden shoes for the legless man. An ugly little doll for the bereaved mother.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "He gave sugar to the gumless old women, and wooden teeth to the prettiest village girls.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_stand and then am_nod are added back to back for Quince, one Default and one No,
        // before the next line.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Every man, woman, and child who received a gift had to laugh, in a lopsided, crooked way.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The laugh animation is added between two lines. The line after it carries allocated_108
        // in its third slot.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_big_laugh")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_108, "...For they had been given the gift most incompatible with them, and that brought them a perverse joy.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The music drops to M_Nothing and a 3F Delay follows. Only two delays in the method are
        // 3F, this one and the one before the applause; the others are 2F, 1F and 0.1F.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((3F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_shake_head is added four times in the scene, each time right before a Quince line or
        // the resume sound's follow-up.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shake_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This line and the next both pass allocated_0 in the second slot with a null third slot.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "But all this time, within him gnawed an incurable loneliness, a hatred of himself so deep and so dark he could scarcely tell day from night.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "He moved through the world in a fog, handing out his gifts, collecting some others here and there, bearing a solemn wish of his own...")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The Quince_Pause_World sound is paired with Quince_Resume_World added later. Everything
        // between them lies inside that pair, including the M_Dark_Quince_2 cue and the following
        // M_Nothing.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Pause_World")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_enough")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This short line is added with both slots null, right after the am_enough animation and
        // before the dark music cue.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "The <b>wish to die.</b>")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The dark music is set after the line above rather than before it, so the change follows
        // that line in the sequence.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Dark_Quince_2")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_hang_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This line carries allocated_0 and allocated_22 together. The same pair appears again on
        // Quince's first reply to Ophelia after the tale.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, allocated_22, "Yes, this merchant had never felt any semblance of happiness, no matter how grateful the recipients of his gifts might be.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The next lines repeat allocated_0 in the second slot. They are broken only by the
        // am_shake_head entry, which adds no dialogue argument.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "And one night, he lay himself down on the shore of a foreign beach, and he lay there until the night was dark and silent.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "The tide came up and washed over his face. Even still, he did not move.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shake_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "The tide grew powerful and swept his bag of trinkets out to sea. But still—he did not move!")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_rub_brow closes the run of allocated_0 lines. The next two lines pass null in both
        // slots.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_rub_brow")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "And as the waves carried him out to sea again, he lay still, and he sank down, and down, and down into the depths.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "He felt his soul rise like the last lingering air bubble, shifting and squirming in the muck of the ocean floor.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // M_Nothing is set here. Two No entries for Quince, am_stand then am_neutral, follow
        // directly with no dialogue between them.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_neutral")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Both slots are null on this line and the next, between the am_neutral and am_shrug
        // entries.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "At the bottom of the black waters, he heard a voice, and it sang to him. It was the voice of God. Or perhaps all the Gods who had ever been and would ever be.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "And this Almighty bore the merchant back in His arms, back to shore, back to the sand, and He left the merchant sleeping on the shore.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_0 returns for this single line, which is followed by a 1F Delay.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "When the merchant awoke, he found the sack of trinkets sitting beside him on the sand. But it was empty.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // After this delay, three Default entries come in order: M_Quince music, am_theatrical1
        // and the resume sound. A No am_shake_head entry follows them.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((1F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Quince")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical1")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This closes the pause and resume sound pair opened earlier in the tale.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlaySound2D(new Elsinore.Game.SoundEventId("Quince_Resume_World")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shake_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_13 and allocated_360 each appear only on this line in the method.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_13, allocated_360, "<i>No</i>—he realized—<i>not empty.</i> There was one item in the bottom: a trinket just for him. A special, life-giving object. It filled him with utter glee.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Yes, turning this object in his hands, he knew for certain the Gods had given it to him, and that he could no more throw it away than part with his own beating heart.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_hands_on_hips is added once, before two lines with null slots.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "For this trinket was utterly incompatible with him in every way. It bestowed eternal life, and it whispered to him that he must write stories, marvelous stories.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Each of these stories would take on a life of its own. In this way, he was not just condemned to live forever—no—he must <i>create life.</i>")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_nod and am_stand are added back to back as No entries before the next line.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "For all stories are worlds, and there can be no worlds truly without life.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // This second am_theatrical2 entry is marked No, unlike the first.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical2")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_391 in the third slot appears only on this line.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, allocated_391, "The merchant took to the road, and he traveled all around the world, telling stories and creating life. A century passed. Then another.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_1 fills the second slot here and on two later Quince lines, the one about the
        // curse and his farewell.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "And as the years passed, he grew <b>stronger.</b> His mastery only increased. What a treat, this infinite gift! What a joy!")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "For he so loved bringing together the story threads in pleasing ways. And over the years, he had become quite talented at it—dare he say!")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Music drops to M_Nothing, then a 2F Delay and an am_stand entry come before the next
        // line.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.PlayMusic(new Elsinore.Game.MusicStateId("M_Nothing")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((2F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_48 fills the second slot on this line and the three Quince lines after it.
        // allocated_85 appears only here, in the third slot.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_48, allocated_85, "But then... one day... his prized trinket was <b>stolen</b> from him.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_bury_head")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_48, null, "Brutally taken, and hidden. He searched the land far and wide, but even after many decades passed, he... found nothing at all.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_48, null, "And so, unable to move on, he languished. He could no longer create beautiful stories. His master\'s tool had been taken away.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_48, null, "Meanwhile, the ripples of his lost trinket were felt by all those around him. He felt its gift upon them—the gift of eternal life—but to them, it was no gift at all.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_1 returns on this one-sentence line, and a 3F Delay follows.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "It was a terrible curse.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((3F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_applause is added before the closing lines, and am_theatrical_bow is added between
        // them.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_applause")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "That is the end of our tale.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_theatrical_bow")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", null, null, "Thank you, everyone. Thank you.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The speaker string switches to "ophelia" here for the first time. From this point the
        // lines alternate between the two speakers until Quince leaves.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(There\'s no one else watching...)")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Ophelia's am_stand is the first Play entry for her since her sitting pose. Quince's
        // LookAtWithBody then passes quince first and ophelia second.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAtWithBody(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.CharacterId("ophelia")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_neutral")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // allocated_541 appears only on this line, in the third slot.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_541, "Quince, I don\'t understand. What does all this mean?")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_shrug")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Quince's reply reuses the allocated_0 and allocated_22 pair seen earlier in the tale.
        // allocated_0 continues on the next two lines.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, allocated_22, "...I wish I could tell you. I don\'t even know, myself.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_fold_arms")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "Let us merely say that we are odd friends under unfortunate circumstances, you and I.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_0, null, "I must apologize for the situation you find yourself in now. I certainly never intended this outcome.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_neutral")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_neutral is added as Default and am_bow as No before Quince's last line, which carries
        // allocated_1.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("quince"), new Elsinore.Game.AnimParamId("am_bow")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("quince", allocated_1, null, "But, well, here you are, and until my trinket returns, it can\'t be helped. Good day!")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The closing transition is FadeTo 2F, ReappearCharacters, a Teleport of Quince to the
        // limbo room, a 2F Delay, then FadeFrom 2F. Quince speaks no further lines after this
        // transition.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeTo(((Elsinore.Game.FadeColor)0), (2F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // ReappearCharacters takes no arguments. It is added here with No and again as Default
        // just before the logic calls at the end.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.ReappearCharacters(), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Here a RoomId, not a StageMarkerId, is cast to MarkerId for Teleport.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Teleport(new Elsinore.Game.CharacterId("quince"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.RoomId("limbo")))), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Delay((2F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.FadeFrom(((Elsinore.Game.FadeColor)0), (2F)), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Every line from here on is Ophelia's. This one carries allocated_12 in the third slot;
        // the rest pass null in both.
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, allocated_12, "Let me think a moment.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // am_think is played for Ophelia across her three reflection lines, then am_neutral resets
        // her pose before the branch.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_think")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Quince is... stuck in time, just like me. But I knew that already.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He\'s looking for something. Some kind of object, a \'trinket\'.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "And he\'s trapped, like me, until he can find it.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // Each branch below starts from this neutral pose and adds its own nod or shrug entry
        // first.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // The holds checks run in order, and the first one that is true decides the ending. For
        // example, if allocated_486 and allocated_1262 both hold, only this first branch's nod and
        // two lines are added. Exactly one of the four endings is added on any run.
        if (this.holds(allocated_486)) {
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                    // The <b> tags inside this and the sibling branches' lines reach addDialogue
                    // unchanged.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He must be talking about the <b>book my mother mentioned</b> in her testament.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I need to find and meet Simona. If I can accomplish that, maybe I can make headway.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        }
        else {
                // This check is reached only when allocated_486 does not hold.
                if (this.holds(allocated_1262)) {
                            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                            // This branch adds the same am_nod entry as the first branch and also
                            // two lines, differing only in text.
                            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "He must be talking about the <b>book King Hamlet mentioned</b> in his raving notes.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I\'m certain I can find it, if only I dig a little deeper. Someone in Elsinore must know more.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                }
                else {
                        // This check is reached only when neither allocated_486 nor allocated_1262
                        // holds.
                        if (this.holds(allocated_24)) {
                                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_nod")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                                    // This is the third nod branch, again one am_nod entry
                                    // followed by two lines.
                                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...That means the three people trapped in time are myself, Quince, and King Hamlet\'s spirit.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Perhaps that spirit knows something it hasn\'t revealed just yet. I ought to <b>listen to what it has to say.</b>")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                        }
                        else {
                                    // This is the fallback when none of the three holds checks is
                                    // true. It adds am_shrug instead of am_nod and three lines
                                    // instead of two.
                                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "There are so many supernatural things taking place in Elsinore.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...I wonder if they\'re all connected—to all that\'s happening to me.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Pull the thread, and the tapestry comes apart. Perhaps that\'s all I have to do.")), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
                        }
                }
        }
        // The logic calls below are direct calls on this object, not entries passed to addStage.
        // IsPlayerAttending is read here and read again further down rather than stored.
        // assertLogic(684) runs only when the first read is true.
        if (this._scriptApi.IsPlayerAttending) {
                    this.assertLogic(684);
        }
        // The second ReappearCharacters entry is added after every ending branch, so it follows
        // whichever ending was chosen.
        this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.ReappearCharacters(), ((Microsoft.FSharp.Core.FSharpOption<string>)null), ((string[])null));
        // These two assertLogic calls run on every invocation, whatever the branch and whatever
        // IsPlayerAttending returns.
        this.assertLogic(3121);
        this.assertLogic(3122);
        // This second read of IsPlayerAttending gates two calls. incrementLogic(631) is called
        // before assertLogic(3810), and each runs once per invocation of this method when the
        // property is true.
        if (this._scriptApi.IsPlayerAttending) {
                    this.incrementLogic(631);
                    this.assertLogic(3810);
        }
    }
}
