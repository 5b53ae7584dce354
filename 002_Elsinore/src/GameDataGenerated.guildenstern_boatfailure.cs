using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.RuntimeAction;

/// <summary>
/// Each Invoke_ method appends stage directions and dialogue lines in call order, so that order is
/// the order the scene plays in. Both methods keep the same outline. Pre-scene state is saved for
/// both characters first, and restored for both last, with Ophelia restored before the other
/// speaker and with different flags. Every branch falls through to those restores, so a new branch
/// that returns early would leave both characters unrestored.
/// </summary>
public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// The CompiledCnf fields are only read through holds(), and each one chooses a branch in a
    /// scene.
    /// </summary>
    private CompiledCnf allocated_192;
    private CompiledCnf allocated_193;
    private CompiledCnf allocated_194;
    private FSharpOption<string> allocated_569;

    /// <summary>
    /// Node in talk tree <c>guildenstern_boatfailure</c>.
    /// </summary>
    public void Invoke_guildenstern_boatfailure()
    {
        {
            /* guildenstern_boatfailure@1180 Done by Chance (ROS_GUIL_CHANCE_BOAT_FAIL) */
            this.assertLogic(1180);
        }

        {
            /* guildenstern_boatfailure@1189 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("guildenstern")));
        }

        {
            /* guildenstern_boatfailure@1189 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        }

        // Transition: [@def]
        {
            /* guildenstern_boatfailure@1118 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("guildenstern")));
        }

        {
            /* guildenstern_boatfailure@1194 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("guildenstern"), new CharacterId("ophelia")));
        }

        {
            /* guildenstern_boatfailure@1120 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("guildenstern")));
        }

        {
            /* guildenstern_boatfailure@1201 Done by Ophelia (OPH_GUIL_BOAT_FAIL) */
            this.assertLogic(1012);
        }

        /* guildenstern_boatfailure@1197 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_189, "Guilda, I came to warn you. You and Rosie are both going to be killed.")));

        /* guildenstern_boatfailure@1209 pla(am_horrified,1.0) */
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_horrified")));

        /* guildenstern_boatfailure@1203 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_163, "K-killed?! But how?")));

        /* guildenstern_boatfailure@1206 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "When you're both sent to accompany Hamlet to England, the ship's going to be beseiged by pirates, and—")));

        // Transition: [@def]
        {
            /* guildenstern_boatfailure@1220 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_stand")));
        }

        /* guildenstern_boatfailure@1216 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_568, "Oh, I love this game. Are we telling tall tales? How fun!")));

        /* guildenstern_boatfailure@1215 pla(am_shake_head,1.0) */
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shake_head")));

        /* guildenstern_boatfailure@1212 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, allocated_203, "No. I'm telling the truth. I wanted to let you know while there was still time.")));

        /* guildenstern_boatfailure@1227 dlo(wait, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "Hmm...")));

        /* guildenstern_boatfailure@1225 pla(am_rub_brow,1.0) */
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));

        /* guildenstern_boatfailure@1222 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "I'm not dead <i>now</i>... but I <i>might</i> die. Is that what you're saying?")));

        /* guildenstern_boatfailure@1234 pla(am_nod,1.0) */
        this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_nod")));

        /* guildenstern_boatfailure@1230 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "Yes. Yes, that's it exactly.")));

        // This gates the whole pretend-funeral branch. When it fails, Guildenstern gets one
        // closing line, and neither the time-of-day lines nor the player-attending
        // assertLogic(3528) run. Logic that must happen in every outcome belongs before this if or
        // after it ends.
        if (this.holds(allocated_192))
        {
            // Transition: [@def]
            {
                /* guildenstern_boatfailure@1260 ctsto[MUSIC] */
                this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
            }

            /* guildenstern_boatfailure@1257 pla(am_rub_brow,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_rub_brow")));

            /* guildenstern_boatfailure@1241 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, allocated_190, "Oh, Ophelia. <i>Mon dieu.</i> I've just been struck by <i>genius.</i>")));

            /* guildenstern_boatfailure@1263 pla(am_neutral,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_neutral")));

            // Transition: [@def]
            {
                /* guildenstern_boatfailure@1270 ctsto[MUSIC] */
                this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Donne_Guitar_Violin")));
            }

            /* guildenstern_boatfailure@1267 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_48, null, "What if I pretended to be dead, just to see what would happen?")));

            // This only chooses which line Ophelia says in reply. Both paths pass allocated_41 as
            // the second argument, but only the true path passes a third value, allocated_191. The
            // scene goes on the same way after either one.
            if (this.holds(allocated_193))
            {
                /* guildenstern_boatfailure@1290 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, allocated_191, "(Oh no. Here we go again.)")));
            }
            else
            {
                /* guildenstern_boatfailure@1292 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_41, null, "Er... I don't follow.")));
            }

            /* guildenstern_boatfailure@1274 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "I've always wanted to know what my funeral would be like. Now's my chance! It's brilliant!")));

            /* guildenstern_boatfailure@1300 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Ophelia, you've got to tell everyone I'm dead.")));

            /* guildenstern_boatfailure@1307 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "They'll all come to the graveyard for a magnificent funeral, and then... I'll jump out and surprise them.")));

            /* guildenstern_boatfailure@1317 pla(am_big_laugh,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_big_laugh")));

            /* guildenstern_boatfailure@1310 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, allocated_108, "If you do that, we'll have a wonderfully funny time pranking the others, I just know it!")));

            /* guildenstern_boatfailure@1324 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_2, null, "And... when they find out you're alive and well after all?")));

            /* guildenstern_boatfailure@1326 pla(am_nod,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_nod")));

            /* guildenstern_boatfailure@1321 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Right! I'm sure they'll all be so relieved, they'll instantly forgive me!")));

            // cond (Time of Day >= 2520)
            if (_scriptApi.IsCurrentTimeGeq(2520))
            {
                // Transition: [@def]
                {
                    /* guildenstern_boatfailure@1335 ctsto[MUSIC] */
                    this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                }

                /* guildenstern_boatfailure@1332 pla(am_think,1.0) */
                this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_think")));

                /* guildenstern_boatfailure@1329 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, allocated_22, "Although, now that I think about it, with everything that's happened, this is no time for pranks.")));

                /* guildenstern_boatfailure@1341 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("guildenstern", null, null, "Maybe if things were a little quieter!")));

                /* guildenstern_boatfailure@1337 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_0, null, "Some other time, perhaps.")));
            }
            else
            {
                /* guildenstern_boatfailure@1427 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "All right, Ophelia. Go spread the word. Tell everyone there's to be a funeral. I'll be waiting!")));

                /* guildenstern_boatfailure@1434 dlo(talk, autonum, line, track, fn) */
                this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "In the meantime, as soon as I'm able to, I'll go run and hide so as not to spoil the fun.")));

                // There is no else here. When this fails, the extra line about greeting Hamlet is
                // simply dropped, and the music cue that follows still runs.
                if (this.holds(allocated_101))
                {
                    /* guildenstern_boatfailure@1446 dlo(talk, autonum, line, track, fn) */
                    this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "I've got to <b>say hello to Hamlet first, though.</b> It would be just <i>rude</i> to hide before that.")));
                }

                // Transition: [@def]
                {
                    /* guildenstern_boatfailure@1351 ctsto[MUSIC] */
                    this.addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
                }

                // This is optional too, and only adds Ophelia's aside. The assertLogic(378) below
                // it runs on this whole path whether or not the condition holds. It is reached
                // only when the time is before 2520 and allocated_192 holds.
                if (this.holds(allocated_194))
                {
                    /* guildenstern_boatfailure@1357 dlo(talk, autonum, line, track, fn) */
                    this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_191, "This can't possibly end well.")));
                }

                {
                    /* guildenstern_boatfailure@1368 Player is victim of his own devices */
                    this.assertLogic(378);
                }
            }

            // cond (The Player is attending this scene upon departure)
            if (_scriptApi.IsPlayerAttending)
            {
                {
                    /* guildenstern_boatfailure@1363 Guildenstern has been humorously popped off */
                    this.assertLogic(3528);
                }
            }
        }
        // condFail -> else 
        else
        {
            /* guildenstern_boatfailure@1280 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("guildenstern", allocated_1, null, "Well, they can't kill me if they think I'm <i>already</i> dead. This plan is infallible!")));
        }

        {
            /* guildenstern_boatfailure@1487 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        }

        // Transition: [@def]
        {
            /* guildenstern_boatfailure@1495 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("guildenstern"), true, true));
        }
    }

    /// <summary>
    /// Node in talk tree <c>rosencrantz_boatfailure</c>.
    /// </summary>
    public void Invoke_rosencrantz_boatfailure()
    {
        {
            /* rosencrantz_boatfailure@1380 Done by Chance (ROS_GUIL_CHANCE_BOAT_FAIL) */
            this.assertLogic(1380);
        }

        {
            /* rosencrantz_boatfailure@1389 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("rosencrantz")));
        }

        {
            /* rosencrantz_boatfailure@1389 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.SavePreSceneState(new CharacterId("ophelia")));
        }

        // Transition: [@def]
        {
            /* rosencrantz_boatfailure@1319 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.No, _stageApi.CameraFocusOneOnOne(new CharacterId("rosencrantz")));
        }

        {
            /* rosencrantz_boatfailure@1394 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId("rosencrantz"), new CharacterId("ophelia")));
        }

        {
            /* rosencrantz_boatfailure@1321 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId("ophelia"), new CharacterId("rosencrantz")));
        }

        {
            /* rosencrantz_boatfailure@1400 Done by Ophelia (OPH_ROSIE_BOAT_FAIL) */
            this.assertLogic(1021);
        }

        /* rosencrantz_boatfailure@1397 dlo(talk, autonum, line, track, fn) */
        this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_569, "Rosie, please be careful. The King has set up a terrible plot involving you, Guildenstern, and Hamlet.")));

        // The checks run in order, so if allocated_283 and allocated_566 both hold, only the first
        // branch plays. Every branch opens with the same Rosencrantz line and the same
        // allocated_48 and allocated_49 arguments. Only the final else has Ophelia realise that no
        // plot exists yet, so swapping the order changes which dialogue wins.
        if (this.holds(allocated_283))
        {
            /* rosencrantz_boatfailure@1406 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_49, "A plot? Of what sort?")));

            /* rosencrantz_boatfailure@1409 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "He gave you a letter, did he not?")));

            /* rosencrantz_boatfailure@1412 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "Yes, but...")));

            // Transition: [@def]
            /* rosencrantz_boatfailure@1418 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_rub_brow")));

            /* rosencrantz_boatfailure@1417 dlo(think, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_22, "Oh.")));

            /* rosencrantz_boatfailure@1415 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "There's something awful in that letter, isn't there?")));

            /* rosencrantz_boatfailure@1424 pla(am_shrug,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_shrug")));

            /* rosencrantz_boatfailure@1421 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Hamlet will find it soon, if he hasn't already. He'll believe you mean him harm.")));

            /* rosencrantz_boatfailure@1426 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "...Well, now that I know of it, that's neither here nor there.")));

            /* rosencrantz_boatfailure@1432 pla(am_shake_head,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));

            /* rosencrantz_boatfailure@1449 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "I wouldn't hand over any such letter like that. Now that you've tipped me off, it shan't be a problem.")));

            /* rosencrantz_boatfailure@1436 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_189, "But Guilda would be <i>crushed.</i> She'd never want any harm to come to Hamlet.")));

            /* rosencrantz_boatfailure@1455 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "If you decide to tell her this news, please do it gently, Ophelia.")));
        }
        else if (this.holds(allocated_566))
        {
            /* rosencrantz_boatfailure@1464 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_49, "A plot? Of what sort?")));

            /* rosencrantz_boatfailure@1470 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "If he hasn't told you already, he means to send you and Guilda to England with Hamlet.")));

            /* rosencrantz_boatfailure@1473 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "...And he'll hand you a letter.")));

            /* rosencrantz_boatfailure@1476 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, null, "A letter? Saying what, precisely?")));

            /* rosencrantz_boatfailure@1479 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", allocated_0, allocated_22, "That his uncle means to have him executed upon arrival.")));

            /* rosencrantz_boatfailure@1482 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, null, "...Well, now that I know of it, that's neither here nor there.")));

            /* rosencrantz_boatfailure@1485 pla(am_shake_head,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));

            /* rosencrantz_boatfailure@1491 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "I wouldn't hand over any such letter like that. Now that you've tipped me off, it shan't be a problem.")));

            /* rosencrantz_boatfailure@1488 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_0, allocated_189, "But Guilda would be <i>crushed.</i> She'd never want any harm to come to Hamlet.")));

            /* rosencrantz_boatfailure@1504 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "If you decide to tell her this news, please do it gently, Ophelia.")));
        }
        // condFail -> else 
        else
        {
            /* rosencrantz_boatfailure@1509 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_48, allocated_49, "A plot? Of what sort?")));

            /* rosencrantz_boatfailure@1516 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, null, "If he hasn't told you already, he means to send you and Guilda to England with Hamlet.")));

            /* rosencrantz_boatfailure@1509 pla(am_shake_head,1.0) */
            this.addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_shake_head")));

            /* rosencrantz_boatfailure@1513 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", null, null, "Ah, no, you must be mistaken. The King denied Hamlet's request to leave Denmark.")));

            /* rosencrantz_boatfailure@1466 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("rosencrantz", allocated_1, allocated_108, "Although, come to think of it, Guildenstern would be overjoyed if such a thing occurred.")));

            /* rosencrantz_boatfailure@1522 dlo(talk, autonum, line, track, fn) */
            this.addDialogue(NewDialogue(new DialogueAction("ophelia", null, allocated_109, "(Ah, right. Claudius hasn't hatched a plan to send Hamlet away just yet.)")));
        }

        // cond (The Player is attending this scene upon departure)
        if (_scriptApi.IsPlayerAttending)
        {
            {
                /* rosencrantz_boatfailure@1529 Rosencrantz seems to be taking too well the thought of her own execution */
                this.assertLogic(1538);
            }

            {
                // This runs only when the player is attending, and always right after
                // assertLogic(1538), whichever of the three dialogue branches played before it.
                this.assertLogic(146);
            }
        }

        {
            /* rosencrantz_boatfailure@1612 ctsto[WAIT] */
            this.addStage(StageDirectionBlockType.No, _stageApi.RestorePreSceneState(new CharacterId("ophelia"), true, false));
        }

        // Transition: [@def]
        {
            /* rosencrantz_boatfailure@1620 ctsto[TALK] */
            this.addStage(StageDirectionBlockType.Default, _stageApi.RestorePreSceneState(new CharacterId("rosencrantz"), true, true));
        }
    }
}
