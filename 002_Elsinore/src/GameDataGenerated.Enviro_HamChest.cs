    public partial class GameDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi>
    {





        /// <summary>
        /// Each of these sixteen CompiledCnf fields is passed to holds at exactly one point in the
        /// methods below, and the boolean that call returns picks a branch. The methods here read
        /// the fields but never assign them. The numbers rise through the methods in order: 1185 to
        /// 1187 in HamChest, 1188 in Shackdoor, 1189 to 1191 in Alter, 1192 and 1193 in
        /// ClaudiusLockedDoor, 1194 and 1195 in DeathReport, 1196 and 1197 in ObserveDresser, 1198
        /// in Well, and 1199 and 1200 in Foods.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1185;

        /// <summary>
        /// HamChest tests this field only after holds(allocated_1185) has returned false, so its
        /// six-line branch never plays together with the 1185 branch.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1186;

        /// <summary>
        /// HamChest tests this field last, after both 1185 and 1186 have failed. Both of its
        /// outcomes add one line.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1187;

        private Obbevo.CompiledCnf allocated_1188;

        /// <summary>
        /// Fields 1189, 1190 and 1191 form Alter's priority chain. An earlier field that holds
        /// hides the later ones, and a later one is never evaluated once an earlier one succeeds.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1189;

        private Obbevo.CompiledCnf allocated_1190;

        private Obbevo.CompiledCnf allocated_1191;

        private Obbevo.CompiledCnf allocated_1192;

        /// <summary>
        /// ClaudiusLockedDoor tests this field only when holds(allocated_1192) is false.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1193;

        private Obbevo.CompiledCnf allocated_1194;

        /// <summary>
        /// DeathReport evaluates this field only inside the allocated_1194 branch, after the report
        /// closeup has been added.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1195;

        private Obbevo.CompiledCnf allocated_1196;

        private Obbevo.CompiledCnf allocated_1197;

        /// <summary>
        /// ObserveDresser tests this field only inside the allocated_1196 branch, and only after
        /// assertLogic(3894) has already been called.
        /// </summary>
        private Obbevo.CompiledCnf allocated_1198;

        private Obbevo.CompiledCnf allocated_1199;

        /// <summary>
        /// Foods tests this field only when allocated_1199 holds and Irma is not present, after
        /// assertLogic(3891).
        /// </summary>
        private Obbevo.CompiledCnf allocated_1200;

        /// <summary>
        /// Builds the chest scene by calling addStage and addDialogue in source order. The move to
        /// the "hamchest" marker comes before any test, so it is issued on every path. If Hamlet is
        /// present, the method adds his two lines and Ophelia's aside and stops. Otherwise it adds
        /// the diary closeup and a chain of holds tests on allocated_1185, then 1186, then 1187.
        /// The first test that succeeds picks the reflection.
        /// </summary>
        public void Invoke_Enviro_HamChest()
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("hamchest")))), null, null);
            // When Hamlet is here, none of the holds tests below are evaluated and no closeup is
            // added, so the diary content is reachable only when he is absent.
            if (_scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("hamlet")))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_28, null, "What are you doing amongst <i>my</i> personal effects?")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("hamlet", allocated_28, null, "Leave me and my items be.")), null, null);
                // Ophelia's aside passes allocated_0 in the second DialogueAction slot and
                // Hamlet's lines pass allocated_28. The plain narration lines in this method pass
                // null there.
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "(I suppose I ought to wait until he\'s gone to rummage around...)")), null, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "There are some notes inside the chest.")), null, null);
                // The closeup action is cast to IStageAction before it goes to addStage. The Move
                // calls in this class are passed without that cast.
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, ((Obbevo.Scripting.IStageAction)(_stageApi.ViewObject(new Elsinore.Game.CloseupId("observable_hamletdiary")))), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "...")), null, null);
                // Example: with allocated_1185 false, allocated_1186 false and allocated_1187
                // true, control falls through two else blocks and adds only the line about Hamlet
                // suspecting "even before he knew".
                if (this.holds(allocated_1185))
                {
                    // These two opening lines match the first two lines of the allocated_1186
                    // branch word for word, so an edit to one copy does not change the other.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Something\'s very wrong. He\'s so cryptic... what does he mean? What did he see?")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I refuse to believe Hamlet\'s in this state on my behalf alone.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I need to have a closer look at the gallery.")), null, null);
                    // assertLogic(644) is reached only in the 1185 branch and only when
                    // IsPlayerAttending is true. The 1186 and 1187 branches call no assertLogic.
                    if (_scriptApi.IsPlayerAttending)
                    {
                        this.assertLogic(644);
                    }
                }
                else
                {
                    if (this.holds(allocated_1186))
                    {
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Something\'s very wrong. He\'s so cryptic... what does he mean? What did he see?")), null, null);
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I refuse to believe Hamlet\'s in this state on my behalf alone.")), null, null);
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "A-and, combined with the report I found in the gallery...")), null, null);
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Can this be saying... King Hamlet\'s death... that he was... killed?")), null, null);
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "No. I have no proof of that. I should keep a close eye on Hamlet.")), null, null);
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "He\'ll lead me to the truth. I\'m sure of it.")), null, null);
                    }
                    else
                    {
                        // Whichever way this last test goes, exactly one line is added. The diary
                        // path therefore always ends with some reflection after the "..." line.
                        if (this.holds(allocated_1187))
                        {
                            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "So Hamlet suspected his father was murdered even before he knew.")), null, null);
                        }
                        else
                        {
                            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "So Hamlet suspects his father was murdered after all.")), null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the move to the "docksbyshack" marker and the opening remark on every call. The
        /// three lines about the nailed door follow only when holds(allocated_1188) is true. There
        /// is no else branch and no assertLogic call.
        /// </summary>
        public void Invoke_Enviro_Shackdoor()
        {
            this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("docksbyshack")))), null, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This old shack is older than I am, but not by much.")), null, null);
            if (this.holds(allocated_1188))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is where all of the plague victim\'s things were stored. Including my mother\'s.")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I can see nails coming through from the other side. It won\'t budge for my weight.")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I need someone stronger. Who might want to help?")), null, null);
            }
        }

        /// <summary>
        /// Adds exactly one of four lines by testing allocated_1189, 1190 and 1191 in that order.
        /// The first test that holds wins, and the prayer line in the innermost else plays when
        /// none does. No Move or other stage call is made, so Ophelia's position is left as it was.
        /// </summary>
        public void Invoke_Enviro_Alter()
        {
            if (this.holds(allocated_1189))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Am I damned? Is this hell?")), null, null);
            }
            else
            {
                if (this.holds(allocated_1190))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "What kind of God could allow this to happen?")), null, null);
                }
                else
                {
                    if (this.holds(allocated_1191))
                    {
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I hope you\'re at peace, father.")), null, null);
                    }
                    else
                    {
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I\'ve come here to pray before the Virgin ever since I was a girl. When I think of praying these days... nothing comes to mind.")), null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds two lines on every call, then branches on allocated_1192. Inside that branch
        /// allocated_266 decides between one line and two. Otherwise allocated_1193 decides between
        /// the two-line council memory and the three-line account of who may enter.
        /// </summary>
        public void Invoke_Enviro_ClaudiusLockedDoor()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s locked.")), null, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The King\'s bedchamber is under even tighter watch than Gertrude\'s.")), null, null);
            if (this.holds(allocated_1192))
            {
                // allocated_266 is evaluated only when allocated_1192 holds. When 1192 is false,
                // the 1193 test decides instead and 266 is never read.
                if (this.holds(allocated_266))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Even now, I\'ll have to wait for Claudius to invite me in again.")), null, null);
                }
                else
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "<i>I\'ve</i> been in there before. But only when... well...")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Only in worlds where the Queen\'s passed away.")), null, null);
                }
            }
            else
            {
                if (this.holds(allocated_1193))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "<i>I\'ve</i> been in there before, when Claudius held private council over Fortinbras\'s hiding out nearby.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "But... I wonder if it\'s possible to find a way to <b>explore that room on my own.</b>")), null, null);
                }
                else
                {
                    // Of the three lines in this final else, only the last passes allocated_0 in
                    // the second slot. The other two pass null.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Only two people have ever been allowed inside, as far as I know: the Queen, when the two of them are \'together\'...")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "And Bernardo, who comes to deliver private news to him from time to time.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Not even my father is permitted entry unless the circumstances are dire.")), null, null);
                }
            }
        }

        /// <summary>
        /// The result of FlipCoin picks one of two wordings for the same message, so repeated calls
        /// can alternate. No holds test, move or assertLogic is involved.
        /// </summary>
        public void Invoke_Enviro_Locked_Hallway()
        {
            if (_scriptApi.FlipCoin())
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s locked.")), null, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "That door\'s locked.")), null, null);
            }
        }

        /// <summary>
        /// This body matches Invoke_Enviro_Locked_Hallway exactly, so a wording change made there
        /// is not picked up here.
        /// </summary>
        public void Invoke_Enviro_Locked_Downstairs()
        {
            if (_scriptApi.FlipCoin())
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "It\'s locked.")), null, null);
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "That door\'s locked.")), null, null);
            }
        }

        /// <summary>
        /// Adds one unconditional line. There is no branch and no state read.
        /// </summary>
        public void Invoke_Enviro_Locked_DadRoom()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Hmm. Father locked his door. That\'s unlike him.")), null, null);
        }

        /// <summary>
        /// Adds one unconditional line. It has the same shape as Invoke_Enviro_Locked_DadRoom.
        /// </summary>
        public void Invoke_Enviro_Locked_Grounds()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "There are armed guards outside. I don\'t think they\'ll take kindly to my trying to leave.")), null, null);
        }

        /// <summary>
        /// When holds(allocated_1194) is false, adds only the cluttered-shelf line. When it is
        /// true, adds a found-it line, the report closeup and the quoted phrase. It then picks one
        /// of two readings on allocated_1195. After that if/else rejoins, it calls assertLogic(645)
        /// if the player is attending.
        /// </summary>
        public void Invoke_Enviro_DeathReport()
        {
            if (this.holds(allocated_1194))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "There are a lot of books here, but I see the bit of parchment I\'m looking for.")), null, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, ((Obbevo.Scripting.IStageAction)(_stageApi.ViewObject(new Elsinore.Game.CloseupId("observable_deathreport")))), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "\'Uncommon circumstances?\'")), null, null);
                if (this.holds(allocated_1195))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I wonder how much Hamlet suspects of his father\'s death.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "... And to what extent a snake was <i>really</i> involved.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "I cannot act without evidence. I must follow Hamlet, and see where his path leads him. ...For now.")), null, null);
                }
                else
                {
                    // This single-line reading is the only outcome when allocated_1195 fails. The
                    // three-line reading above replaces it entirely rather than adding to it.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "It\'s clear that Claudius took great pains to cover up his crime. Such a sad, unfortunate man.")), null, null);
                }
                // This check sits after the allocated_1195 if/else, so assertLogic(645) fires on
                // both readings. Moving it into one branch would drop it from the other.
                if (_scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(645);
                }
            }
            else
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This shelf is cluttered with books, both old and new.")), null, null);
            }
        }

        /// <summary>
        /// Adds the two dresser lines on every call. When holds(allocated_1196) is true, it adds a
        /// move to "oph_dresser", the linen line, an item animation and a follow-up line. It then
        /// calls assertLogic(3894) and finally tests allocated_1197 for the completion message.
        /// </summary>
        public void Invoke_Enviro_ObserveDresser()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "My dresser, where some of my simpler garments are kept.")), null, null);
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I\'m partial to this gown, though.")), null, null);
            if (this.holds(allocated_1196))
            {
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("oph_dresser")))), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "This is a perfect source of linen. Horatio can use this to make canvas.")), null, null);
                // This Play passes StageDirectionBlockType.No, while the Move above passes
                // Default. The same split holds in Well and Foods: every Play here uses No, and
                // every Move and ViewObject uses Default.
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_item")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", allocated_0, null, "Er... I\'ll use one of my older garments.")), null, null);
                // assertLogic(3894) runs on every pass through this branch. It has no
                // IsPlayerAttending guard, unlike the 1438 and 37 pair below, and it is called
                // before holds(allocated_1197) is evaluated.
                this.assertLogic(3894);
                if (this.holds(allocated_1197))
                {
                    // This line and the assertLogic(1438) then (37) pair are repeated at the end
                    // of Invoke_Enviro_Foods under allocated_1200. Keep both copies alike when
                    // changing either one.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I now have everything Horatio needed. Just need to find a time with he and Brit are both free.")), null, null);
                    if (_scriptApi.IsPlayerAttending)
                    {
                        this.assertLogic(1438);
                        this.assertLogic(37);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the well description on every call. When holds(allocated_1198) is true, it adds a
        /// move to "bythewell", a crouch, the two discovery lines, a stand and a closing line. It
        /// then calls assertLogic(3893), plus the 1437 and 36 pair when the player is attending.
        /// </summary>
        public void Invoke_Enviro_Well()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "The servants draw water from this well to wash our belongings.")), null, null);
            if (this.holds(allocated_1198))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Gertrude mentioned she\'d hid Brit\'s letters somewhere with \'unheard wishes\'. A wishing well does make sense.")), null, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("bythewell")))), null, null);
                // The crouch and stand Play calls bracket the two discovery lines in call order,
                // so the stand comes after the letters are found.
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_crouch")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Let me see... ah!")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "There\'s a loose stone inside the well. And... here they are.")), null, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_stand")), null, null);
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I\'ll bring these to Brit as soon as she\'s free.")), null, null);
                // assertLogic(3893) has no guard inside this branch. Unlike the dresser and foods
                // paths, no second holds test follows it, and the 1437 then 36 pair depends only
                // on IsPlayerAttending.
                this.assertLogic(3893);
                if (_scriptApi.IsPlayerAttending)
                {
                    this.assertLogic(1437);
                    this.assertLogic(36);
                }
            }
        }

        /// <summary>
        /// Adds the stores description on every call. When holds(allocated_1199) is true, it
        /// mentions the eggs and moves Ophelia to "kitch_eggs". Irma's presence then decides
        /// between her warning and the collecting sequence, which ends with assertLogic(3891) and
        /// the allocated_1200 completion test.
        /// </summary>
        public void Invoke_Enviro_Foods()
        {
            this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Various herbs, ingredients, and salted meat. All of Irma\'s raw materials.")), null, null);
            if (this.holds(allocated_1199))
            {
                this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Ah! There are some eggs here.")), null, null);
                this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Move(new Elsinore.Game.CharacterId("ophelia"), ((Elsinore.Game.MarkerId)(new Elsinore.Game.StageMarkerId("kitch_eggs")))), null, null);
                // Irma's presence is tested after the move, so Ophelia walks to the eggs in both
                // sub-branches. When Irma is here, the item animation, assertLogic(3891) and the
                // allocated_1200 test are all skipped.
                if (_scriptApi.IsCharacterHere(new Elsinore.Game.CharacterId("irma")))
                {
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", null, null, "Don\'t even think about \'borrowing\' from my food stores.")), null, null);
                    // Irma's second line passes allocated_2 in the slot where her first line
                    // passes null.
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("irma", allocated_2, null, "I promise you, you won\'t like the consequences.")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "(...Maybe later...)")), null, null);
                }
                else
                {
                    this.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new Elsinore.Game.CharacterId("ophelia"), new Elsinore.Game.AnimParamId("am_item")), null, null);
                    this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "Better collect them to give to Horatio.")), null, null);
                    // assertLogic(3891) precedes holds(allocated_1200), in the same order the
                    // dresser path uses for assertLogic(3894) and allocated_1197.
                    this.assertLogic(3891);
                    if (this.holds(allocated_1200))
                    {
                        this.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", null, null, "I now have everything Horatio needed. Just need to find a time with he and Brit are both free.")), null, null);
                        if (_scriptApi.IsPlayerAttending)
                        {
                            // These are the same two numbers, in the same order, that the dresser
                            // path asserts after its own completion line.
                            this.assertLogic(1438);
                            this.assertLogic(37);
                        }
                    }
                }
            }
        }
    }
