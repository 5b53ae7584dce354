using Obbevo;
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;


public partial class TutorialDataGenerated
    : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Tutorial.EnviroCatMisty
    /// </summary>
    public void Invoke_Enviro_Cat_Misty()
    {
        /* line 339 MoveToCharStab ophelia Cat_Misty */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Misty")), null, null);
        /* line 342 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 346 DialogueBlock ophelia "That one's not very friendly. Nicked my wrist once." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_10, null, "That one's not very friendly. Nicked my wrist once.")), null, null);
        /* line 347 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroCatOedipuss
    /// </summary>
    public void Invoke_Enviro_Cat_Oedipuss()
    {
        /* line 355 MoveToCharStab ophelia Cat_Oedipuss */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Oedipuss")), null, null);
        /* line 358 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 362 DialogueBlock ophelia "This one's grown large and happy. Irma must have taken a liking to it." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "This one's grown large and happy. Irma must have taken a liking to it.")), null, null);
        /* line 363 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroCatSimon
    /// </summary>
    public void Invoke_Enviro_Cat_Simon()
    {
        /* line 371 MoveToCharStab ophelia Cat_Simon */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Simon")), null, null);
        /* line 374 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 378 DialogueBlock ophelia "This one's grown large and happy. Irma must have taken a liking to it." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "This one's grown large and happy. Irma must have taken a liking to it.")), null, null);
        /* line 379 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroDogClementine
    /// </summary>
    public void Invoke_Enviro_Dog_Clementine()
    {
        /* line 387 MoveToCharStab ophelia Dog_Clementine */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Clementine")), null, null);
        /* line 390 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 394 DialogueBlock ophelia "Bernardo and the rest of the guards have all but adopted this one." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "Bernardo and the rest of the guards have all but adopted this one.")), null, null);
        /* line 395 DialogueBlock ophelia "She seems to like lingering in the guard quarters a little too often, hoping for scraps." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "She seems to like lingering in the guard quarters a little too often, hoping for scraps.")), null, null);
        /* line 396 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroDogKiki
    /// </summary>
    public void Invoke_Enviro_Dog_Kiki()
    {
        /* line 404 MoveToCharStab ophelia Dog_Kiki */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Kiki")), null, null);
        /* line 407 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 411 DialogueBlock ophelia "A sprightly little dog. I wonder whom it belongs to?" */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "A sprightly little dog. I wonder whom it belongs to?")), null, null);
        /* line 412 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroDogMaple
    /// </summary>
    public void Invoke_Enviro_Dog_Maple()
    {
        /* line 420 MoveToCharStab ophelia Dog_Maple */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Maple")), null, null);
        /* line 423 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 427 DialogueBlock ophelia "This hound's nearly always underfoot." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "This hound's nearly always underfoot.")), null, null);
        /* line 428 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroDogMax
    /// </summary>
    public void Invoke_Enviro_Dog_Max()
    {
        /* line 436 MoveToCharStab ophelia Dog_Max */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Max")), null, null);
        /* line 439 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 443 DialogueBlock ophelia "He looks awfully content. Wonder which flowerbed he's gone and dug up." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_14, null, "He looks awfully content. Wonder which flowerbed he's gone and dug up.")), null, null);
        /* line 444 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroDogMina
    /// </summary>
    public void Invoke_Enviro_Dog_Mina()
    {
        /* line 452 MoveToCharStab ophelia Dog_Mina */
        addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Dog_Mina")), null, null);
        /* line 456 Play ophelia am_crouch */
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        /* line 460 DialogueBlock ophelia "Hello, little hound! Have you been chasing hares?" */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hello, little hound! Have you been chasing hares?")), null, null);
        /* line 461 Play ophelia am_unCrouch */
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroHamletCurtains
    /// </summary>
    public void Invoke_Enviro_HamletCurtains()
    {
        /* line 469 DialogueBlock ophelia "Hamlet's gone and blocked out all the light. How juvenile." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hamlet's gone and blocked out all the light. How juvenile.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroHamletBed
    /// </summary>
    public void Invoke_Enviro_HamletBed()
    {
        /* line 477 DialogueBlock ophelia "If I want to sleep a while, it should be in my own room." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to sleep a while, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLaertesBed
    /// </summary>
    public void Invoke_Enviro_LaertesBed()
    {
        /* line 485 DialogueBlock ophelia "If I want to take a nap, it should be in my own room." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroPoloniusBed
    /// </summary>
    public void Invoke_Enviro_PoloniusBed()
    {
        /* line 493 DialogueBlock ophelia "If I want to take a nap, it should be in my own room." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGertrudeBed
    /// </summary>
    public void Invoke_Enviro_GertrudeBed()
    {
        /* line 501 DialogueBlock ophelia "If I want to take a nap, it should be in my own room." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I want to take a nap, it should be in my own room.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGertrudeMirror
    /// </summary>
    public void Invoke_Enviro_GertrudeMirror()
    {
        /* line 509 DialogueBlock ophelia "This is where the Queen has her hair done. A mirror of this size must have taken a long while to build." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where the Queen has her hair done. A mirror of this size must have taken a long while to build.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLaertesBlades
    /// </summary>
    public void Invoke_Enviro_LaertesBlades()
    {
        /* line 517 DialogueBlock ophelia "Oh, Laertes... What could you possibly need all these blades for?" */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Oh, Laertes... What could you possibly need all these blades for?")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroPond
    /// </summary>
    public void Invoke_Enviro_Pond()
    {
        /* line 525 DialogueBlock ophelia "It may look shallow, but it's deceptively deep." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It may look shallow, but it's deceptively deep.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroFountain
    /// </summary>
    public void Invoke_Enviro_Fountain()
    {
        /* line 533 DialogueBlock ophelia "I used to play here as a girl. Now, though, with all these heavy skirts... better steer clear." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I used to play here as a girl. Now, though, with all these heavy skirts... better steer clear.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGHStatues
    /// </summary>
    public void Invoke_Enviro_GH_Statues()
    {
        /* line 541 DialogueBlock ophelia "These were carved, I'm told, after the last time Elsinore was sieged and rebuilt." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "These were carved, I'm told, after the last time Elsinore was sieged and rebuilt.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGHCoatOfArm
    /// </summary>
    public void Invoke_Enviro_GH_CoatOfArm()
    {
        /* line 549 DialogueBlock ophelia "It's the Danish coat of arms." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's the Danish coat of arms.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroOpheliaLockedDoor
    /// </summary>
    public void Invoke_Enviro_OpheliaLockedDoor()
    {
        /* line 557 DialogueBlock ophelia "It's late, I should really go to bed." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's late, I should really go to bed.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroShipNotPresent
    /// </summary>
    public void Invoke_Enviro_ShipNotPresent()
    {
        /* line 565 DialogueBlock ophelia "That way lies eastward, out into the Sound." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way lies eastward, out into the Sound.")), null, null);
        /* line 566 DialogueBlock ophelia "Denmark controls the waterway here. All passing ships must stop and pay their tolls to us." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Denmark controls the waterway here. All passing ships must stop and pay their tolls to us.")), null, null);
        /* line 567 DialogueBlock ophelia "The Royal Fleet of Denmark is anchored close by. This harbor is rather shallow, so longboats come ashore to ferry passengers to and fro." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The Royal Fleet of Denmark is anchored close by. This harbor is rather shallow, so longboats come ashore to ferry passengers to and fro.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroShipLetter
    /// </summary>
    public void Invoke_Enviro_ShipLetter()
    {
        /* line 578 DialogueBlock ophelia "It's a note bearing the Seal of the King." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's a note bearing the Seal of the King.")), null, null);
        /* line 584 HasChar hamlet */
        if (_scriptApi.IsCharacterHere(new CharacterId("hamlet")))
        {
            /* line 585 DialogueBlock ophelia "Hamlet's looking at it right now. I can't get close." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Hamlet's looking at it right now. I can't get close.")), null, null);
        }
        else
        {
            /* line 588 DialogueBlock ophelia "'I've entrusted these orders to two loyal servants, Rosencrantz and Guildenstern, to ensure that...'" */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "'I've entrusted these orders to two loyal servants, Rosencrantz and Guildenstern, to ensure that...'")), null, null);
            /* line 590 DialogueBlock ophelia "..." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_6, null, "...")), null, null);
            /* line 592 DialogueBlock ophelia "'...To be executed upon arrival.'" */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "'...To be executed upon arrival.'")), null, null);
            /* line 595 DialogueBlock ophelia "This is a death warrant for Hamlet, written by Claudius. It'll never reach England now." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "This is a death warrant for Hamlet, written by Claudius. It'll never reach England now.")), null, null);
            /* line 597 DialogueBlock ophelia "Still, I wonder if... Rosencrantz and Guildenstern were carrying this letter intentionally." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "Still, I wonder if... Rosencrantz and Guildenstern were carrying this letter intentionally.")), null, null);
            /* line 600 DialogueBlock ophelia "My assumption is deception on all sides." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "My assumption is deception on all sides.")), null, null);
        }
    }

    /// <summary>
    /// Tutorial.EnviroTownHouse
    /// </summary>
    public void Invoke_Enviro_TownHouse()
    {
        /* line 608 DialogueBlock ophelia "That way leads to the stables. Nothing in there but a lot of muck and mares." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way leads to the stables. Nothing in there but a lot of muck and mares.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroNotExit
    /// </summary>
    public void Invoke_Enviro_NotExit()
    {
        /* line 616 DialogueBlock ophelia "That way leads into the fields. I can see the hills roll for miles. Regardless, I've no interest in leaving town." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "That way leads into the fields. I can see the hills roll for miles. Regardless, I've no interest in leaving town.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroWheel
    /// </summary>
    public void Invoke_Enviro_Wheel()
    {
        /* line 624 DialogueBlock ophelia "If I knew how to steer a ship, I could go anywhere." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "If I knew how to steer a ship, I could go anywhere.")), null, null);
        /* line 625 DialogueBlock ophelia "But as is, I would probably only wind up at the bottom of the ocean." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But as is, I would probably only wind up at the bottom of the ocean.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroCellWindow
    /// </summary>
    public void Invoke_Enviro_CellWindow()
    {
        /* line 633 DialogueBlock ophelia "There's so little light in here." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "There's so little light in here.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroCellCot
    /// </summary>
    public void Invoke_Enviro_CellCot()
    {
        /* line 641 DialogueBlock ophelia "This is where prisoners sleep. Or... try to sleep, I'd guess." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This is where prisoners sleep. Or... try to sleep, I'd guess.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLockedHallway
    /// </summary>
    public void Invoke_Enviro_Locked_Hallway()
    {
        /* line 649 DialogueBlock ophelia "The guards' quarters and our bedchambers are that way." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The guards' quarters and our bedchambers are that way.")), null, null);
        /* line 650 DialogueBlock ophelia "But I can't retire to my room until I find Laertes, like Father asked." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "But I can't retire to my room until I find Laertes, like Father asked.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLockedDownstairs
    /// </summary>
    public void Invoke_Enviro_Locked_Downstairs()
    {
        /* line 658 DialogueBlock ophelia "My room isn't down that way." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "My room isn't down that way.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGHFireplace
    /// </summary>
    public void Invoke_Enviro_GH_Fireplace()
    {
        /* line 666 DialogueBlock ophelia "This massive fireplace is kept burning by the servants day and night. It's the true castle hearth, I suppose." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "This massive fireplace is kept burning by the servants day and night. It's the true castle hearth, I suppose.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroPoloniusBooks
    /// </summary>
    public void Invoke_Enviro_PoloniusBooks()
    {
        /* line 673 HasTag day2 */
        if (holds(allocated_46))
        {
            /* line 674 DialogueBlock ophelia "Father always fancied himself a scholar, I think. He certainly carried on like one." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father always fancied himself a scholar, I think. He certainly carried on like one.")), null, null);
        }
        else
        {
            /* line 677 DialogueBlock ophelia "Father fancies himself a scholar, I think. He certainly carries on like one." */
            addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father fancies himself a scholar, I think. He certainly carries on like one.")), null, null);
        }
    }

    /// <summary>
    /// Tutorial.EnviroGraveElise
    /// </summary>
    public void Invoke_Enviro_Grave_Elise()
    {
        /* line 686 DialogueBlock ophelia "It's... my mother's grave. Elise." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "It's... my mother's grave. Elise.")), null, null);
        /* line 687 DialogueBlock ophelia "She died before I can even remember. I know Father loved her a lot." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "She died before I can even remember. I know Father loved her a lot.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGuardTable5
    /// </summary>
    public void Invoke_Enviro_GuardTable5()
    {
        /* line 694 DialogueBlock ophelia "These must be Bernardo's things. That was his father's dagger. He died two summers ago." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "These must be Bernardo's things. That was his father's dagger. He died two summers ago.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLockedDadRoom
    /// </summary>
    public void Invoke_Enviro_Locked_DadRoom()
    {
        /* line 702 DialogueBlock ophelia "Father has likely already gone to bed." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Father has likely already gone to bed.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLockedDoorCell
    /// </summary>
    public void Invoke_Enviro_LockedDoor_Cell()
    {
        /* line 710 DialogueBlock ophelia "The cell door is locked at the moment." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "The cell door is locked at the moment.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroLockedDocks
    /// </summary>
    public void Invoke_Enviro_Locked_Docks()
    {
        /* line 718 DialogueBlock ophelia "No sense in going all the way down there right now." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "No sense in going all the way down there right now.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroAlter
    /// </summary>
    public void Invoke_Enviro_Alter()
    {
        /* line 726 DialogueBlock ophelia "I've come here to pray before the Virgin ever since I was a girl. When I think of praying these days... nothing comes to mind." */
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "I've come here to pray before the Virgin ever since I was a girl. When I think of praying these days... nothing comes to mind.")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroGertrudePlants
    /// </summary>
    public void Invoke_Enviro_GertrudePlants()
    {
        // Only the remark is queued here. No MoveToCharStab or crouch is added first, so the
        // heroine speaks from wherever she stands, unlike the pet scripts, which walk her over and
        // crouch before speaking.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroPoisonStash
    /// </summary>
    public void Invoke_Enviro_PoisonStash()
    {
        // As with the other scenery remarks, this is a single addDialogue with no stage direction
        // and no game-state check, so it plays the same every time the stash is examined.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
    }

    /// <summary>
    /// Tutorial.EnviroMurderDiary
    /// </summary>
    public void Invoke_Enviro_MurderDiary()
    {
        // The second DialogueAction argument is null here, as in the other scenery remarks. The
        // pet and letter scripts pass an allocated_ value in that slot instead.
        addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "TODO THIS IS A FASCINATING YET INDESCRIBABLE OBJECT")), null, null);
    }
}
