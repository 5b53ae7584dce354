/*
 * Queues short in-world reactions for the character "ophelia" when scripted objects, portraits and
 * cats are examined, each public Invoke_Enviro_ method being one such reaction. Every method
 * builds its output by calling the base class's addDialogue and addStage in sequence. The order of
 * those calls is the order in which the lines and stage directions are queued. Dialogue is built
 * the same way each time: a DialogueAction holding speaker id, an optional allocated_N value, a
 * null, and a verbatim text, wrapped by RuntimeAction.NewDialogue. One method branches on
 * base.holds, and none of them return anything.
 */
using Elsinore.Game;

public partial class TutorialDataGenerated: Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Queues exactly one line and does no state check, so it produces the same output every time
    /// it is invoked.
    /// </summary>
    public void Invoke_Enviro_Locked_HamRoom()
    {
        // The argument layout here is shared by every dialogue call in this class: speaker id
        // first, then a second slot that is null or an allocated_N value, then null, then the
        // text. The two trailing nulls go to addDialogue itself.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Hamlet's locked the door. I should... probably leave him be.")), null, null);
    } 

    /// <summary>
    /// Like the other single-line methods, this adds one unconditional dialogue entry and no stage
    /// direction.
    /// </summary>
    public void Invoke_Enviro_Locked_Bar()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"The bar is closed. Othello has left by now.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line with no stage direction.
    /// </summary>
    public void Invoke_Enviro_Plates()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"The castle cutlery. Irma keeps it spotless every night.")), null, null);
    } 

    public void Invoke_Enviro_Pans()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"All of Irma's various pots and pans.")), null, null);
    } 

    /// <summary>
    /// Two addDialogue calls in a row queue two separate lines, and the second depends on the first
    /// for context, so their order must be kept.
    /// </summary>
    public void Invoke_Enviro_Cot()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"One of the guard's beds.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"It's... much less nice than mine.")), null, null);
    } 

    /// <summary>
    /// Six lines are queued in a fixed order. The first three pass null in the second slot and the
    /// last three pass allocated_N values.
    /// </summary>
    public void Invoke_Enviro_GuardTable1()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Hmm. 'A Treatise on Divine-Given Morality.'")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"I had no idea our guard staff were so well read.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"And there's a second book underneath. Oh, it's got illustrations in it.")), null, null);
        // This is the first line in the method that passes allocated_6 instead of null in the
        // second slot, so from here on it differs from the earlier lines.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_6, 
  null, 
  @"What is that woman doing?")), null, null);
        // Reuses the same allocated_6 value as the line before. Both lines share that second-slot
        // argument.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_6, 
  null, 
  @"...Oh.")), null, null);
        // Switches the second slot to allocated_10 for the closing line. The same value is used by
        // other lines elsewhere in this class.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_10, 
  null, 
  @"I take back what I said before.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line with no stage direction.
    /// </summary>
    public void Invoke_Enviro_GuardTable2()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"When some new man joins the unit, they'll put their personal items here.")), null, null);
    } 

    /// <summary>
    /// Queues two lines in order, both with null in the second slot.
    /// </summary>
    public void Invoke_Enviro_GuardTable3()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Playing cards, and winnings.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"I'm surprised Marcellus just leaves this all out in the open.")), null, null);
    } 

    /// <summary>
    /// Queues three lines whose meaning builds from one to the next, so reordering these calls
    /// changes the sense of the exchange.
    /// </summary>
    public void Invoke_Enviro_GuardTable4()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Horatio's personal effects are here, what little of them he has.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"He's not strictly a guard, but the King gave him quarters on Hamlet's request.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"More convenient than staying at the inn down the hill, I suppose.")), null, null);
    } 

    /// <summary>
    /// Queues two lines and then calls base.holds with allocated_46. It is the only method here
    /// that calls holds without branching on it.
    /// </summary>
    public void Invoke_Enviro_ElisePortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"It's my mother, Elise. I think some travelling artist painted this for my father.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"It's strange, but I don't remember her face very well... I only see my reflection in her portrait.")), null, null);
        // Runs after both dialogue lines have been queued, so it comes last in this method's
        // sequence.
        base.holds(allocated_46);
    } 

    /// <summary>
    /// The sequence is one line, then a closeup stage direction, then two more lines, so the
    /// closeup sits between the opening question and the reactions.
    /// </summary>
    public void Invoke_Enviro_BackerBook1()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"What's this?")), null, null);
        // Builds a CloseupId from a fixed string key and passes it through _stageApi.ViewObject.
        // The key must match the object's id exactly, and each BackerBook method uses its own key.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook1")), null, null);
        // Uses allocated_10 and then allocated_6 on the next line, so the two reactions differ in
        // their second-slot argument.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_10, 
  null, 
  @"This all seems so trivial...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_6, 
  null, 
  @"But I can't stop reading.")), null, null);
    } 

    /// <summary>
    /// Ends with the closeup. No dialogue follows it, unlike the first and third book methods.
    /// </summary>
    public void Invoke_Enviro_BackerBook2()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"What's this?")), null, null);
        // Uses the key "observable_backerbook2". Its text line before the closeup is identical to
        // the ones in BackerBook1 and BackerBook3.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook2")), null, null);
    } 

    /// <summary>
    /// Follows the question, closeup, reaction pattern with a single reaction line.
    /// </summary>
    public void Invoke_Enviro_BackerBook3()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"What's this?")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook3")), null, null);
        // Passes allocated_8 in the second slot, the only book reaction here that uses that value.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_8, 
  null, 
  @"Hard to believe Father has something like this in his room.")), null, null);
    } 

    /// <summary>
    /// The closeup is queued before the branch, so it appears whichever way the holds check goes.
    /// </summary>
    public void Invoke_Enviro_BackerBook4()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Ah. I borrowed this from the gallery some time ago.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook4")), null, null);
        // The branch decides how many lines follow the closeup. If holds returns true for
        // allocated_47, one line is queued. If it returns false, the same line is queued and then
        // a second one. Both branches pass allocated_0.
        if (base.holds(allocated_47))
        {
            // This text is identical to the first line of the else branch. Editing one without the
            // other makes the two outcomes start differently.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_0, 
  null, 
  @"It's certainly not a very <i>uplifting</i> tale.")), null, null);
        }
        else
        {
            // The else path starts with the same line as the true path and adds one more, so the
            // false case queues two lines against one.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_0, 
  null, 
  @"It's certainly not a very <i>uplifting</i> tale.")), null, null);
            // Queued only when the holds check fails, and always after the shared line above it.
            base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_0, 
  null, 
  @"I wish this story didn't feel so terribly familiar somehow.")), null, null);
        }
    } 

    /// <summary>
    /// The opening line comes before the closeup and both reactions come after it, each passing
    /// allocated_0.
    /// </summary>
    public void Invoke_Enviro_BackerBook5()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"It's a book of poetry.")), null, null);
        // Uses the key "observable_backerbook5", the last of the five book closeup keys in this
        // class.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.ViewObject(new CloseupId("observable_backerbook5")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_0, 
  null, 
  @"Persephone... A girl taken from her homeland and made a Queen.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_0, 
  null, 
  @"Sounds familiar.")), null, null);
    } 

    /// <summary>
    /// Queues three lines. Only the last one passes a non-null second slot, allocated_8.
    /// </summary>
    public void Invoke_Enviro_EdithPortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Lady Edith, often called 'The Brilliant.'")), null, null);
        // The em dash is a literal non-ASCII character in the verbatim string, so the file's
        // encoding has to keep it intact.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"She was renowned for her great intellect and keenly inquisitive nature—not to mention her morbid sense of humor.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_8, 
  null, 
  @"When I struggled with Latin as a girl, my father often jokingly told me to come down here and ask this portrait for advice.")), null, null);
    } 

    /// <summary>
    /// Queues one line. Its text also contains a literal em dash.
    /// </summary>
    public void Invoke_Enviro_MissingPortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"The late King Hamlet's portrait used to be here, but someone—Hamlet, actually—has gone and torn it off the wall. He's so strange.")), null, null);
    } 

    /// <summary>
    /// The second line quotes text in single quotes, which a verbatim string holds without
    /// escaping. Only a double quote would need doubling.
    /// </summary>
    public void Invoke_Enviro_BeatricePortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"This noblewoman lived long before me. Her name is rubbed off the plaque, but there's a bit of a poem scrawled onto the corner...")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"'My beloved hometown, the sweetfish river running through it...'")), null, null);
        // This is the only line in the class that passes allocated_48 in the second slot.
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_48, 
  null, 
  @"...Never could make sense of that.")), null, null);
    } 

    /// <summary>
    /// Queues three lines, all with null in the second slot.
    /// </summary>
    public void Invoke_Enviro_LandscapePortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"It's a picture of a foreign castle.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"'Wiener Neustadt, the site of the court of Maximilian I, for Queen Gertrude of Denmark on her birthday.'")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Hmm. I suppose this is where Gertrude was raised.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line.
    /// </summary>
    public void Invoke_Enviro_Backer1Portrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Lady Rosamund of Denmark. She was known, I'm told, for her unfailing kindness.")), null, null);
    } 

    /// <summary>
    /// Two lines are queued. The second passes allocated_14, the same value used by most of the cat
    /// reactions below.
    /// </summary>
    public void Invoke_Enviro_Backer2Portrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Prince Aldric, a distant relative of Hamlet. His performance in hunting, jousting, and other sport was considered legendary.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_14, 
  null, 
  @"I've always thought his portrait was rather handsome.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line.
    /// </summary>
    public void Invoke_Enviro_Backer3Portrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"King Leofric, I believe. A gentle king who was well respected in his time.")), null, null);
    } 

    /// <summary>
    /// Queues one line. Its text contains an em dash like the other portrait lines.
    /// </summary>
    public void Invoke_Enviro_GertrudePortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"That portrait of Queen Gertrude was painted when she was just a little older than I am now—on the day of her first wedding.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line.
    /// </summary>
    public void Invoke_Enviro_AlexPortrait()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"That's King Alexander, Hamlet's grandfather. He's... intimidating. I wonder what happened to him.")), null, null);
    } 

    /// <summary>
    /// Queues one unconditional line.
    /// </summary>
    public void Invoke_Enviro_MiscPortrait1()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"Prince Florizel. Word has it that he fell in love with a shepherdess and renounced his claim to the throne to make her his wife.")), null, null);
    } 

    /// <summary>
    /// Queues two lines in order, both with null in the second slot.
    /// </summary>
    public void Invoke_Enviro_MiscPortrait2()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"King Douglas. He was a well-humored man and a scholar, noted for his many contributions to this library—among others.")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  null, 
  null, 
  @"He was a teacher to many, I'm told.")), null, null);
    } 

    /// <summary>
    /// Each cat method with movement follows four steps: move ophelia to the cat, play "am_crouch",
    /// speak, then play "am_stand". The crouch and stand must stay in this order around the line.
    /// </summary>
    public void Invoke_Enviro_Cat_Cleocatra()
    {
        // MoveToCharStab takes the mover's CharacterId first and the target's second. The target
        // id must match the cat character's id exactly.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Cleocatra")), null, null);
        // Only this crouch step uses StageDirectionBlockType.No. The move and the stand use
        // Default, and each step keeps the block type it is given.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_14, 
  null, 
  @"Hello, little one.")), null, null);
        // Plays "am_stand" after the line so the crouch is followed by a stand.
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    } 

    /// <summary>
    /// Same four-step pattern as the previous method, differing only in the target id "Cat_Echo".
    /// </summary>
    public void Invoke_Enviro_Cat_Echo()
    {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Echo")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_14, 
  null, 
  @"Hello, little one.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    } 

    /// <summary>
    /// Same pattern with the target "Cat_Edgar" and its own line text. The second slot is still
    /// allocated_14.
    /// </summary>
    public void Invoke_Enviro_Cat_Edgar()
    {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Edgar")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_14, 
  null, 
  @"This one looks like it's been eating extra kitchen scraps...")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    } 

    /// <summary>
    /// Same pattern as the Cleocatra and Echo methods, with the same text, targeting "Cat_Junior".
    /// </summary>
    public void Invoke_Enviro_Cat_Junior()
    {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Junior")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_14, 
  null, 
  @"Hello, little one.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    } 

    /// <summary>
    /// Same pattern with the target "Cat_Marellow", but the line passes allocated_10 instead of
    /// allocated_14.
    /// </summary>
    public void Invoke_Enviro_Cat_Marellow()
    {
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId("ophelia"), new CharacterId("Cat_Marellow")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.No, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_crouch")), null, null);
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_10, 
  null, 
  @"That one's not very friendly. Nicked my wrist once.")), null, null);
        base.addStage(Obbevo.Scripting.Ast.StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ophelia"), new AnimParamId("am_stand")), null, null);
    } 

    /// <summary>
    /// Unlike the other cat methods, this one queues a single line with no move, crouch or stand
    /// stage directions.
    /// </summary>
    public void Invoke_Enviro_Cat_Maxine()
    {
        base.addDialogue(Obbevo.Scripting.RuntimeAction.NewDialogue(new Obbevo.Scripting.DialogueAction("ophelia", 
  allocated_10, 
  null, 
  @"Oh, I rarely see this one out and about. She's always hiding.")), null, null);
    } 
}
