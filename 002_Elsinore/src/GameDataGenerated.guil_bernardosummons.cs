// THIS IS A GENERATED FILE FROM SCRIPTING PHASE, DO NOT EDIT
using Microsoft.FSharp.Core;

    public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
    {
        private FSharpOption<string> allocated_221;
        private FSharpOption<string> allocated_243;
        private FSharpOption<string> allocated_304;
        private Obbevo.CompiledCnf allocated_308;
        private FSharpOption<string> allocated_377;
        private Obbevo.CompiledCnf allocated_603;
        private FSharpOption<string> allocated_605;
        private FSharpOption<string> allocated_606;
        private Obbevo.CompiledCnf allocated_607;
        private Obbevo.CompiledCnf allocated_608;
        private FSharpOption<string> allocated_609;
        private Obbevo.CompiledCnf allocated_610;
        private FSharpOption<string> allocated_611;

        public void Invoke_guil_bernardosummons()
        {
            this.assertLogic(1179);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("guildenstern")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("guildenstern")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("guildenstern")), (FSharpOption<string>)null, (string[])null);
            this.assertLogic(1012);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "Bernardo would like to meet with you privately. Could you report to him, please?")), (FSharpOption<string>)null, (string[])null);
            if (this.holds(this.allocated_603))
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_step_back")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", this.allocated_48, this.allocated_89, "Tell him I didn't steal it! I was only, ahem, borrowing it indefinitely!")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_48, (FSharpOption<string>)null, "Steal <i>what?</i>")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_stand")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", this.allocated_48, (FSharpOption<string>)null, "Oh, so this isn't about any of the things I've pilfered?")), (FSharpOption<string>)null, (string[])null);
                if (this.holds(this.allocated_607))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, this.allocated_605, "Guilda, you've only been in Elsinore for a little while. How many things did you <i>borrow indefinitely?</i>")), (FSharpOption<string>)null, (string[])null);
                }
                else
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, this.allocated_605, "Guilda, you haven't even reached the castle yet. How many things did you <i>borrow indefinitely?</i>")), (FSharpOption<string>)null, (string[])null);
                }
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", this.allocated_1, this.allocated_243, "Hmm. I so hate doing sums in my head. Let's not worry about the precise numbers here.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", this.allocated_1, (FSharpOption<string>)null, "Regardless, I shall meet with Bernardo whenever I can pencil the good Guard Captain into my busy schedule!")), (FSharpOption<string>)null, (string[])null);
                this.assertLogic(366);
                if (this._scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(1428);
                    this.assertLogic(26);
                }
                this.assertLogic(26);
            }
            else
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("guildenstern"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (FSharpOption<string>)null, this.allocated_606, "Ummm... no, thank you.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (FSharpOption<string>)null, (FSharpOption<string>)null, "I already met with him once, with Rosey. I've done my part!")), (FSharpOption<string>)null, (string[])null);
                if (this.holds(this.allocated_608))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("guildenstern", (FSharpOption<string>)null, (FSharpOption<string>)null, "I even went to jail! Absolutely <i>no interest</i> in doing that again.")), (FSharpOption<string>)null, (string[])null);
                }
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("guildenstern"), true, true), (FSharpOption<string>)null, (string[])null);
        }

        public void Invoke_horatio_boyplayer()
        {
            this.assertLogic(1231);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("horatio")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("horatio")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("horatio")), (FSharpOption<string>)null, (string[])null);
            this.assertLogic(1014);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, this.allocated_55, "Horatio, do you know about Bernardo's performance career?")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_41, (FSharpOption<string>)null, "...As Katherine, I mean. Bernardo plays a woman in town performances.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_1, this.allocated_609, "Oh, of course.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_hands_on_hips")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_1, (FSharpOption<string>)null, "Isn't she just fantastic? I caught a show last week.")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_2, (FSharpOption<string>)null, "How could you already know about it?")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_0, this.allocated_429, "Honestly, Ophelia, I'm mildly offended you even have to ask. I <i>adore</i> the arts. And Elsinore is where culture goes to die.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_nod")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", (FSharpOption<string>)null, (FSharpOption<string>)null, "Thus, I must go into town to satiate myself. Katherine's stage makeup is good, but it isn't <i>that</i> good.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_stand")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", (FSharpOption<string>)null, (FSharpOption<string>)null, "I don't think she's ever noticed me among the crowd. I keep to myself.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_shrug")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, (FSharpOption<string>)null, "Well, Bernardo—or Katherine—is more than a little tormented over others finding out about this.")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_fold_arms")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_2, this.allocated_208, "So you... immediately... ran to... come tell me and everyone else you know?")), (FSharpOption<string>)null, (string[])null);
            if (this.holds(this.allocated_610))
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_hands_forward")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, this.allocated_89, "No! Well, you. I thought you might be able to help Bernardo, for precisely the reason you mentioned.")), (FSharpOption<string>)null, (string[])null);
            }
            else
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_rub_brow")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, this.allocated_22, "I'm just trying to find someone Bernardo can talk to.")), (FSharpOption<string>)null, (string[])null);
            }
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_15, (FSharpOption<string>)null, "You've traveled all over and met all kinds of people. Have you ever met anyone like Bernardo?")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("horatio"), new Elsinore.Game.AnimParamId("am_think")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", this.allocated_2, this.allocated_85, "Putting aside my utter disgust at you for the moment... yes, many a time.")), (FSharpOption<string>)null, (string[])null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("horatio", (FSharpOption<string>)null, this.allocated_104, "My dear, I have just the thing to cure this forlorn spirit. Allow me to handle this.")), (FSharpOption<string>)null, (string[])null);
            this.assertLogic(473);
            if (this._scriptApi.IsPlayerAttending)
            {
                this.assertLogic(1436);
                this.assertLogic(35);
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("horatio"), true, true), (FSharpOption<string>)null, (string[])null);
        }

        public void Invoke_bernardo_boyplayer()
        {
            this.assertLogic(1049);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("bernardo")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.SavePreSceneState(new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.CameraFocusOneOnOne(new Elsinore.Game.CharacterId("bernardo")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.LookAt(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.CharacterId("ophelia")), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.MoveToCharTalk(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.CharacterId("bernardo")), (FSharpOption<string>)null, (string[])null);
            this.assertLogic(1005);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_304, "May I speak with you?")), (FSharpOption<string>)null, (string[])null);
            if (this.holds(this.allocated_308))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "About you as Katherine.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_rub_brow")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_529, "As I said before, please don't tell anyone anything, and let me handle the matter.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_fold_arms")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, this.allocated_22, "I understand. And I'll heed that. But I'd like you to know something, too.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "I also know this might seem sudden, and strange. But I want you to know once more that I have your back.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_neutral")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "And that I am, as always, your faithful friend. No matter how you want to be called.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_neutral")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_611, "Oh.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_bury_head")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "I—")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, this.allocated_22, "It's been a strange life, this one.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "I never meant for you to find out, truth be told.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "I thought I could keep the two parts of me separated. As though we were different people.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "But the pressure of it felt like I was being ripped in two.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "No one can live like that forever.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_nod")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "I'm glad I can be honest with you, Ophelia. Thank you.")), (FSharpOption<string>)null, (string[])null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", (FSharpOption<string>)null, this.allocated_12, "Certainly. What about?")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, this.allocated_377, "I know that you go by both Bernardo and Katherine.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "I also know this might seem sudden, and strange. But I want you to know that I have your back.")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", (FSharpOption<string>)null, (FSharpOption<string>)null, "And that I am, as always, your faithful friend. No matter how you want to be called.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_step_back")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_48, this.allocated_221, "I—")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "I-I'm afraid I don't know what you mean. It's...")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "Please, ah, please pardon me, Ophelia. But I really must go.")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_stand")), (FSharpOption<string>)null, (string[])null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.Play(new Elsinore.Game.CharacterId("bernardo"), new Elsinore.Game.AnimParamId("am_shake_head")), (FSharpOption<string>)null, (string[])null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("bernardo", this.allocated_0, (FSharpOption<string>)null, "Whatever you <i>think</i> you saw, please don't tell anyone.")), (FSharpOption<string>)null, (string[])null);
                this.assertLogic(3980);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", this.allocated_0, this.allocated_22, "(Hmm. I don't think it was wise of me to spring the news like that.)")), (FSharpOption<string>)null, (string[])null);
                this.assertLogic(159);
            }
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("ophelia"), true, false), (FSharpOption<string>)null, (string[])null);
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, this._stageApi.RestorePreSceneState(new Elsinore.Game.CharacterId("bernardo"), true, true), (FSharpOption<string>)null, (string[])null);
        }
    }
