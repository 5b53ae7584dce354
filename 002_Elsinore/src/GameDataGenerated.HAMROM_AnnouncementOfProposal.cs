/*
 * Builds one long scene by making calls in a fixed order: addStage with a block type and a command
 * from _stageApi, addDialogue with a dialogue action, addNop, and assertLogic and incrementLogic
 * with fixed integer ids. Steps for most of the cast are wrapped in
 * _scriptApi.IsCharacterObserving checks. Steps for hamlet, ophelia, claudius and ghost are mostly
 * unconditional. holds on several allocated_ fields chooses whole passages, and each of three
 * final variants ends with EndingGameOver using the same ending id. A closing block that every
 * path reaches asserts further ids, depending on IsPlayerAttending and on who is observing.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

public partial class GameDataGenerated:GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Takes no input and returns nothing. Its only effects are the calls below, made strictly from
    /// top to bottom, so moving a statement changes where its step falls relative to its
    /// neighbours. Each if condition is evaluated once, when that statement is reached in this
    /// single call, through _scriptApi, IsPlayerAttending or holds. There are no loops, so one run
    /// is a single pass over the statements. The number of calls made depends only on which checks
    /// pass.
    /// </summary>
    public void Invoke_HAMROM_AnnouncementOfProposal__SC_HAMROM_AnnouncementOfProposal__1()
    {
        #region if

        // This if has no else, so when holds returns false no call is made at all. That differs
        // from the observing checks further down, which call addNop in their else. The same field
        // is tested again just before hamlet's first gesture, and the two tests are meant to
        // agree.
        if ( holds(allocated_1707) )
        {
#line 150 "HAMROM_AnnouncementOfProposal.sc"
            // The integer is cast straight to FadeColor. When this field holds, the later branch
            // adds a FadeFrom with the same cast value 0 and the same 0.5f length, so the two
            // steps form a matching pair with the teleport, camera and look steps between them.
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)0, 0.5f));


#line default
        }

        #endregion

#line 151 "HAMROM_AnnouncementOfProposal.sc"
        // Teleport takes a MarkerId here, so the StageMarkerId is cast to that type. Later
        // teleports cast a RoomId to MarkerId the same way, and Move and LookAtMarker take the
        // same cast. This teleport is unconditional, so ophelia is placed in every run before any
        // look or camera step refers to her.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"ophelia"), (MarkerId)new StageMarkerId(@"InFrontOfKing")));


#line default
#line 152 "HAMROM_AnnouncementOfProposal.sc"
        // The opening steps all pass StageDirectionBlockType.Default. The first
        // StageDirectionBlockType.No appears with the observing-gated LookAt calls below. The two
        // float arguments here are 1f and 1f, while later camera focus calls pass 1.2f with 0.1f
        // and 1.15f with 0.25f. Each call's values are independent of the others.
        addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId(@"gh_audiencemidleft"), 1f, 1f));


#line default
#line 161 "HAMROM_AnnouncementOfProposal.sc"
        // The same music state id M_Nothing is requested at several later points, including twice
        // in the second passage with only Delay(0.1f) between them. Renaming it therefore means
        // changing every one of those calls.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default

        #region if

        // Both characters must be observing. && stops after the first call, so if brit is not
        // observing, IsCharacterObserving is never asked about polonius. The next block repeats
        // the same test so that each half of the mutual look has its own if/else. When the test
        // fails, each block calls addNop once, giving two addNop calls for the pair.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) && _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
        {
#line 163 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"polonius"), new CharacterId(@"brit")));


#line default
        }
        else
        {
#line 163 "HAMROM_AnnouncementOfProposal.sc"
            // The false branch still makes one add call, so each observing if/else like this one
            // makes exactly one add call whichever way it goes. The holds checks and
            // IsPlayerAttending checks that lack an else make no call when false, so they change
            // the total count of add calls.
            addNop();
        }

        #endregion

        #region if

        // Same test as the block above, with subject and target swapped. Keeping the two tests
        // identical makes both looks happen together or neither.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) && _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
        {
#line 164 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"brit"), new CharacterId(@"polonius")));


#line default
        }
        else
        {
#line 164 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        // The second gated pair follows the same pattern with gertrude and horatio. gertrude is
        // tested first, so horatio is queried only when gertrude is observing. For example, if
        // only horatio is observing, both blocks still fall to addNop.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 166 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"gertrude"), new CharacterId(@"horatio")));


#line default
        }
        else
        {
#line 166 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 167 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"gertrude")));


#line default
        }
        else
        {
#line 167 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 169 "HAMROM_AnnouncementOfProposal.sc"
        // Unconditional and passed with Default. ophelia turns to the gh_defaultish marker
        // whatever the observing checks decided. hamlet is later pointed at the same marker before
        // his ceremony line.
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId(@"ophelia"), (MarkerId)new StageMarkerId(@"gh_defaultish")));


#line default

        #region if

        // This is the second test of the same field, now with an else. Trace: when it holds, the
        // pair is FadeTo((FadeColor)0, 0.5f) at the top and FadeFrom((FadeColor)0, 0.5f) here.
        // When it does not hold, the top added nothing and this branch adds FadeFrom((FadeColor)1,
        // 3f) instead.
        if ( holds(allocated_1707) )
        {
#line 172 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.FadeFrom((FadeColor)0, 0.5f));


#line default
        }
        else
        {
#line 174 "HAMROM_AnnouncementOfProposal.sc"
            // The false case fades from cast value 1 over 3f, six times the 0.5f used in the true
            // case. Both branches pass StageDirectionBlockType.No.
            addStage(StageDirectionBlockType.No, _stageApi.FadeFrom((FadeColor)1, 3f));


#line default
        }

        #endregion

#line 175 "HAMROM_AnnouncementOfProposal.sc"
        // Gestures are chosen by AnimParamId strings. The same ids, such as am_theatrical2,
        // am_stand, am_nod and am_neutral, are passed for many different characters in this
        // method, so one id string is shared rather than named per character.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_theatrical2")));


#line default

        #region if

        // Unlike the paired checks above, each of the four watchers is tested alone, so any subset
        // of them can turn toward hamlet. For example, if only polonius and horatio are observing,
        // this stretch adds addNop, LookAt, addNop, LookAt in the listed order.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
        {
#line 177 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"gertrude"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 177 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
        {
#line 179 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"polonius"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 179 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
        {
#line 181 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"brit"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 181 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 183 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 183 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 186 "HAMROM_AnnouncementOfProposal.sc"
        // Dialogue goes through addDialogue, wrapped by RuntimeAction.NewDialogue, rather than
        // addStage. The speaker is a plain string here, while stage commands take a CharacterId.
        // The second and third constructor arguments are allocated_ fields or null and are passed
        // on unchanged. This call is unconditional, so hamlet's line is added even if every
        // watcher above was skipped.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_1, allocated_1425, @"Friends, family, a word, if I may.")));


#line default

        #region if

        // Five audience members are each moved only if observing, to the markers listed. irma and
        // guildenstern are both sent to gh_audienceright. Each of these characters later gets Stop
        // under the same kind of check.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
#line 188 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"irma"), (MarkerId)new StageMarkerId(@"gh_audienceright")));


#line default
        }
        else
        {
#line 188 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 189 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"rosencrantz"), (MarkerId)new StageMarkerId(@"gh_audiencemidright")));


#line default
        }
        else
        {
#line 189 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 190 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"guildenstern"), (MarkerId)new StageMarkerId(@"gh_audienceright")));


#line default
        }
        else
        {
#line 190 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 191 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"marcellus"), (MarkerId)new StageMarkerId(@"gh_audienceleft")));


#line default
        }
        else
        {
#line 191 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 192 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId(@"bernardo"), (MarkerId)new StageMarkerId(@"gh_audiencemidleft")));


#line default
        }
        else
        {
#line 192 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        // quince appears in only two places in this method: this look toward ophelia and the later
        // teleport to the limbo room. Both are gated on quince observing.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"quince")) )
        {
#line 197 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"quince"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 197 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 200 "HAMROM_AnnouncementOfProposal.sc"
        // This unconditional Delay separates the Move steps above from the Stop steps below. With
        // nobody observing, it is the only non-addNop step in this stretch besides the camera and
        // animation steps that follow.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2.5f));


#line default

        #region if

        // Stop calls come in staggered groups separated by Delay(0.5f). First come bernardo and
        // marcellus, then irma, guildenstern and rosencrantz, and further groups after that. Each
        // Stop uses the same IsCharacterObserving test as that character's Move above, so a
        // character who was not moved is also not stopped.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 202 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"bernardo")));


#line default
        }
        else
        {
#line 202 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 203 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"marcellus")));


#line default
        }
        else
        {
#line 203 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 204 "HAMROM_AnnouncementOfProposal.sc"
        // The Delay steps between the Stop groups are unconditional. The gaps therefore remain
        // even when every character in a group is absent and that group contributes only addNop
        // calls. For example, with none of the five observing, this stretch still adds each
        // Delay(0.5f) between runs of addNop.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
#line 205 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"irma")));


#line default
        }
        else
        {
#line 205 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 206 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"guildenstern")));


#line default
        }
        else
        {
#line 206 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 207 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"rosencrantz")));


#line default
        }
        else
        {
#line 207 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 208 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 209 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"rosencrantz")));


#line default
        }
        else
        {
#line 209 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 210 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 211 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"bernardo")));


#line default
        }
        else
        {
#line 211 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 212 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"marcellus")));


#line default
        }
        else
        {
#line 212 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
#line 213 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"irma")));


#line default
        }
        else
        {
#line 213 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 214 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"guildenstern")));


#line default
        }
        else
        {
#line 214 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 215 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"rosencrantz")));


#line default
        }
        else
        {
#line 215 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 216 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Stop(new CharacterId(@"rosencrantz")));


#line default
        }
        else
        {
#line 216 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 218 "HAMROM_AnnouncementOfProposal.sc"
        // This camera step, with 1.2f and 0.1f, is passed with No, as is hamlet's am_stand gesture
        // right after it. The Default steps nearby are the Delay and Stop calls.
        addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId(@"gh_audiencemidright"), 1.2f, 0.1f));


#line default
#line 221 "HAMROM_AnnouncementOfProposal.sc"
        // hamlet's earlier am_theatrical2 gesture is followed here by am_stand before the five
        // moved characters turn toward him.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_stand")));


#line default

        #region if

        // These are the same five characters that were moved and stopped above: rosencrantz,
        // guildenstern, marcellus, bernardo and irma. Each is gated separately and turns toward
        // hamlet with No.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 223 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 223 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 224 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"guildenstern"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 224 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 225 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"marcellus"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 225 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 226 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"bernardo"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 226 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
#line 227 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"irma"), new CharacterId(@"hamlet")));


#line default
        }
        else
        {
#line 227 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 229 "HAMROM_AnnouncementOfProposal.sc"
        // The second argument here is allocated_13, which hamlet's lines reuse many times in this
        // method, while the third changes from line to line. Both are fields read when this
        // statement runs and are handed to the DialogueAction constructor as they stand.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, allocated_12, @"Some of you have offered invaluable advice to me over the last few days.")));


#line default
#line 238 "HAMROM_AnnouncementOfProposal.sc"
        // The bow animation is placed between two hamlet lines, so it is added after the first
        // line and before the second.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_bow")));


#line default

#line 239 "HAMROM_AnnouncementOfProposal.sc"
        // Follow-up lines by the same speaker often pass null as the third argument where the
        // first line of the run passed a field. Here the run starts with allocated_13 and
        // allocated_12, and the next two lines pass allocated_13 and null.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, null, @"For your assistance, I hold you dearly in my hearts, and highly in my regard.")));


#line default
#line 240 "HAMROM_AnnouncementOfProposal.sc"
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, null, @"Some of the best advice I received was of matters concerning the heart.")));


#line default
#line 243 "HAMROM_AnnouncementOfProposal.sc"
        // Music changes from M_Nothing to M_Fates_Sing_Organ at this point and stays until the
        // next PlayMusic call, which is the M_Nothing request in the second passage.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Organ")));


#line default
#line 246 "HAMROM_AnnouncementOfProposal.sc"
        // The mutual look between hamlet and ophelia is split by an unconditional Delay(1f).
        // hamlet's turn is passed with No and ophelia's, after the delay, with Default. Both are
        // unconditional because neither character is gated anywhere in the opening passage.
        addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default
#line 247 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 248 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"hamlet")));


#line default

        #region if

        // Five watchers turn from hamlet to ophelia, each gated separately. The list includes
        // gertrude, horatio and brit, who were not among the characters moved earlier.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 251 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 251 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
        {
#line 252 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"gertrude"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 252 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 253 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 253 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
        {
#line 254 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"brit"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 254 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
#line 255 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"irma"), new CharacterId(@"ophelia")));


#line default
        }
        else
        {
#line 255 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 257 "HAMROM_AnnouncementOfProposal.sc"
        // Dialogue with allocated_13 and allocated_1289. The nod that follows is passed with
        // Default, and the am_item gesture after it with No.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, allocated_1289, @"I... love Ophelia. I've loved her since we were children.")));


#line default
#line 258 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_nod")));


#line default
#line 259 "HAMROM_AnnouncementOfProposal.sc"
        // am_item is added for hamlet right after am_nod. Both are unconditional.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_item")));


#line default

        #region if

        // brit's reaction is the only gated step between hamlet's two lines here. When brit is
        // absent, addNop takes its place between the two hamlet steps.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
        {
#line 260 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_fold_arms")));


#line default
        }
        else
        {
#line 260 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 261 "HAMROM_AnnouncementOfProposal.sc"
        // This line uses allocated_1 rather than allocated_13 and passes null as the third
        // argument.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_1, null, @"And now she has agreed to take my hand and become my wife. And someday, your Queen.")));


#line default

        #region if

        // bernardo's am_startled gesture is gated alone. The same character later gets am_applause
        // and am_nod under separate checks.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 264 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"bernardo"), new AnimParamId(@"am_startled")));


#line default
        }
        else
        {
#line 264 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 265 "HAMROM_AnnouncementOfProposal.sc"
        // An unconditional Delay(1f) comes before the applause. The staggered applause groups
        // below are gertrude and horatio, then rosencrantz and guildenstern, then marcellus and
        // bernardo, with Delay(0.5f) between groups.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default

        #region if

        // Each am_applause is gated on its own character. A missing character leaves an addNop in
        // the group, while the Delay steps between groups stay.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
        {
#line 266 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"gertrude"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 266 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 267 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 267 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 270 "HAMROM_AnnouncementOfProposal.sc"
        // Unconditional gap between the first and second applause groups. The same value, 0.5f,
        // separates the second and third groups.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 271 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 271 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 272 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 272 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 273 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 274 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"marcellus"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 274 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 275 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"bernardo"), new AnimParamId(@"am_applause")));


#line default
        }
        else
        {
#line 275 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        // The outer check wraps a gesture and a line for bernardo, and each inner step repeats the
        // same IsCharacterObserving call. The nod and line are therefore added only when both the
        // outer call and the inner call return true.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 277 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"bernardo"), new AnimParamId(@"am_nod")));


#line default
            }
            else
            {
#line 277 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 278 "HAMROM_AnnouncementOfProposal.sc"
                // bernardo's line is gated, unlike hamlet's lines, so when bernardo is absent the
                // dialogue is left out entirely and replaced by addNop.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"bernardo", allocated_48, allocated_611, @"T-that's... wonderful news, Hamlet.")));


#line default
            }
            else
            {
#line 278 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion
        }

        #endregion

        #region if

        // marcellus' block has the same shape: an outer check and two inner checks on the same
        // character. Its line passes null as the second argument and allocated_142 as the third.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
            {
#line 279 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"marcellus"), new AnimParamId(@"am_big_laugh")));


#line default
            }
            else
            {
#line 279 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
            {
#line 280 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"marcellus", null, allocated_142, @"Aye! Congrats, to the both o' you!")));


#line default
            }
            else
            {
#line 280 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion
        }

        #endregion

        #region if

        // irma's block nests five inner steps under the outer check: a gesture, a line, two more
        // gestures, and a second line. Each step repeats the test on irma.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
        {
            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 282 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"irma"), new AnimParamId(@"am_think")));


#line default
            }
            else
            {
#line 282 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 283 "HAMROM_AnnouncementOfProposal.sc"
                // The string contains an inline <i> tag. addDialogue receives it as part of the
                // text, so the tag characters must stay balanced when the text is edited.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"irma", allocated_2, allocated_218, @"I never thought I'd see the day a woman agreed to marry <i>you</i> of her own free will. But...")));


#line default
            }
            else
            {
#line 283 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 285 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"irma"), new AnimParamId(@"am_neutral")));


#line default
            }
            else
            {
#line 285 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 286 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"irma"), new AnimParamId(@"am_nod")));


#line default
            }
            else
            {
#line 286 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 287 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"irma", allocated_2, null, @"If anyone can handle the likes of you, it must be her.")));


#line default
            }
            else
            {
#line 287 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion
        }

        #endregion

        #region if

        // The outer test on rosencrantz controls everything in this block, including the
        // unconditional Delay inside it.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
            #region if

            // guildenstern is tested first, so when guildenstern is absent, && skips the
            // rosencrantz call in this condition and addNop runs. rosencrantz looks at
            // guildenstern only when both are observing.
            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) && _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 289 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"guildenstern")));


#line default
            }
            else
            {
#line 289 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 290 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_48, allocated_12, @"So they managed to reconcile after all.")));


#line default
            }
            else
            {
#line 290 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 291 "HAMROM_AnnouncementOfProposal.sc"
            // This Delay(1f) has no check of its own, but it sits inside the rosencrantz block, so
            // it is added only when the outer rosencrantz test passed.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 292 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 292 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 293 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_48, null, @"I suppose that's for the best.")));


#line default
            }
            else
            {
#line 293 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion
        }

        #endregion

#line 298 "HAMROM_AnnouncementOfProposal.sc"
        // Delay(2f), then a short FadeTo and FadeFrom with cast value 1 and length 0.2f on both
        // sides. ophelia's am_injured animation is placed between them.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(2f));


#line default
#line 299 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)1, 0.2f));


#line default
#line 302 "HAMROM_AnnouncementOfProposal.sc"
        // This change is the only step between the FadeTo and the FadeFrom. Moving it outside the
        // pair would put it before or after the fade instead of during it.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_injured")));


#line default
#line 303 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom((FadeColor)1, 0.2f));


#line default
#line 305 "HAMROM_AnnouncementOfProposal.sc"
        // hamlet is moved to ophelia by MoveToCharStab, passed with No, right after the fade. His
        // line to her follows at once.
        addStage(StageDirectionBlockType.No, _stageApi.MoveToCharStab(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default
#line 307 "HAMROM_AnnouncementOfProposal.sc"
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_0, allocated_2196, @"Are you all right, my dear?")));


#line default

        #region if

        // The six characters who got am_applause now get am_neutral in the same grouping and
        // order: gertrude and horatio, Delay(0.5f), rosencrantz and guildenstern, Delay(0.5f),
        // marcellus and bernardo.
        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
        {
#line 317 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"gertrude"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 317 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
        {
#line 318 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 318 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 319 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
        {
#line 320 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 320 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
        {
#line 321 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 321 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 322 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));


#line default

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
        {
#line 323 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"marcellus"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 323 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

        #region if

        if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
        {
#line 324 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"bernardo"), new AnimParamId(@"am_neutral")));


#line default
        }
        else
        {
#line 324 "HAMROM_AnnouncementOfProposal.sc"
            addNop();
        }

        #endregion

#line 326 "HAMROM_AnnouncementOfProposal.sc"
        // ophelia's am_stand and am_nod are both unconditional and passed with No, just before her
        // reply.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_stand")));


#line default
#line 327 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")));


#line default
#line 329 "HAMROM_AnnouncementOfProposal.sc"
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_47, @"Y-yes, fine—")));


#line default
#line 331 "HAMROM_AnnouncementOfProposal.sc"
        // Text in parentheses is passed as ordinary string content. Nothing in the call marks it
        // apart from spoken lines: speaker and second argument are the same as in the line before.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"(I can already feel something pulling me. This world won't last.)")));


#line default
#line 332 "HAMROM_AnnouncementOfProposal.sc"
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"(It seems as though when things become quiet... the timeline comes to an end.)")));


#line default
#line 334 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.LookAtMarker(new CharacterId(@"hamlet"), (MarkerId)new StageMarkerId(@"gh_defaultish")));


#line default
#line 335 "HAMROM_AnnouncementOfProposal.sc"
        // The second argument is null and the third is allocated_2177. The am_theatrical2 gesture
        // then comes before the next hamlet line.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", null, allocated_2177, @"Everyone, we'll prepare a magnificent ceremony for seven days hence. And when we are wed...")));


#line default

#line 336 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_theatrical2")));


#line default
#line 337 "HAMROM_AnnouncementOfProposal.sc"
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, allocated_2197, @"Peace will finally come to Denmark. Now, and forevermore.")));


#line default
#line 340 "HAMROM_AnnouncementOfProposal.sc"
        // Music returns to M_Nothing after hamlet's two closing lines and before ophelia's
        // headache steps.
        addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 342 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_rub_brow")));


#line default
#line 343 "HAMROM_AnnouncementOfProposal.sc"
        // PlaySound2D is passed with No. The fades that follow are passed with Default.
        addStage(StageDirectionBlockType.No, _stageApi.PlaySound2D(new SoundEventId(@"Scripted_Ophelia_Headache")));


#line default
#line 345 "HAMROM_AnnouncementOfProposal.sc"
        // There are two identical FadeTo and FadeFrom pairs with cast value 2: 0.2f to and 0.6f
        // from, each repeated once. All four are unconditional.
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)2, 0.2f));


#line default
#line 346 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom((FadeColor)2, 0.6f));


#line default
#line 347 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)2, 0.2f));


#line default
#line 348 "HAMROM_AnnouncementOfProposal.sc"
        addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom((FadeColor)2, 0.6f));


#line default
#line 350 "HAMROM_AnnouncementOfProposal.sc"
        // The last step of the shared opening. Everything above runs for every value of the holds
        // fields except the two fade steps tied to allocated_1707.
        addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_15, allocated_89, @"(Oh, no. Here it comes.)")));


#line default

        #region if

        // Selects between two large passages. When it holds, the second scene runs and ends with
        // EndingGameOver and the prompt "Continue?". When it does not, a nested
        // holds(allocated_484) picks between two shorter endings, both with the prompt "Forced
        // back to the past.". Every one of the three paths uses END_HamletMarriage, preceded by
        // assertLogic(1047) and assertLogic(3969).
        if ( holds(allocated_1293) )
        {
#line 353 "HAMROM_AnnouncementOfProposal.sc"
            // The scene change is ordered: music off, a sound, a FadeTo with cast value 1 over
            // 1.5f, then CameraFocusClear, another sound, EnableEnvironment and the teleports. All
            // are passed with Default.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 354 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId(@"Fates_Scene_Fade")));


#line default
#line 355 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)1, 1.5f));


#line default
#line 356 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.CameraFocusClear());


#line default
#line 357 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId(@"Quince_Pause_World")));


#line default
#line 359 "HAMROM_AnnouncementOfProposal.sc"
            // great_hall_stage is enabled after the fade and camera clear and before any character
            // is teleported onto the stage markers.
            addStage(StageDirectionBlockType.Default, _stageApi.EnableEnvironment(new EnvironmentId(@"great_hall_stage")));


#line default
#line 361 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"ophelia"), (MarkerId)new StageMarkerId(@"gh_onstage")));


#line default
#line 363 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.CameraFocusMarker((MarkerId)new StageMarkerId(@"gh_cccamera"), 1.15f, 0.25f));


#line default
#line 371 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 373 "HAMROM_AnnouncementOfProposal.sc"
            // ghost, hamlet and claudius are teleported without checks, so they are placed in
            // every run of this passage. Their later steps in this passage are also unconditional.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"ghost"), (MarkerId)new StageMarkerId(@"gh_onstage_3f")));


#line default
#line 374 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"hamlet"), (MarkerId)new StageMarkerId(@"gh_rugupright2")));


#line default
#line 375 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"claudius"), (MarkerId)new StageMarkerId(@"gh_rugdownright2")));


#line default

            #region if

            // Each remaining cast member is teleported only if observing, to a separate rug or
            // table marker. Missing characters give addNop in their place.
            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 376 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"gertrude"), (MarkerId)new StageMarkerId(@"gh_rugdownright")));


#line default
            }
            else
            {
#line 376 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
            {
#line 377 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"polonius"), (MarkerId)new StageMarkerId(@"gh_rugupright")));


#line default
            }
            else
            {
#line 377 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 378 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"brit"), (MarkerId)new StageMarkerId(@"gh_rugdownright1")));


#line default
            }
            else
            {
#line 378 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 379 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"bernardo"), (MarkerId)new StageMarkerId(@"gh_rugupright1")));


#line default
            }
            else
            {
#line 379 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 380 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"horatio"), (MarkerId)new StageMarkerId(@"gh_rugupright3")));


#line default
            }
            else
            {
#line 380 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 381 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"irma"), (MarkerId)new StageMarkerId(@"gh_rugupright4")));


#line default
            }
            else
            {
#line 381 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 383 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"rosencrantz"), (MarkerId)new StageMarkerId(@"gh_bernardotable")));


#line default
            }
            else
            {
#line 383 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
            {
#line 384 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"guildenstern"), (MarkerId)new StageMarkerId(@"gh_laertestable")));


#line default
            }
            else
            {
#line 384 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 385 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"laertes"), (MarkerId)new StageMarkerId(@"gh_quincetable")));


#line default
            }
            else
            {
#line 385 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 386 "HAMROM_AnnouncementOfProposal.sc"
            // othello and grace are sent to the limbo room unconditionally. They appear nowhere
            // else in this method. The RoomId is cast to MarkerId so Teleport accepts it.
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"othello"), (MarkerId)new RoomId(@"limbo")));


#line default
#line 387 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"grace"), (MarkerId)new RoomId(@"limbo")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"quince")) )
            {
#line 388 "HAMROM_AnnouncementOfProposal.sc"
                // quince and marcellus are sent to limbo only when observing, unlike othello and
                // grace just above.
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"quince"), (MarkerId)new RoomId(@"limbo")));


#line default
            }
            else
            {
#line 388 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
            {
#line 389 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId(@"marcellus"), (MarkerId)new RoomId(@"limbo")));


#line default
            }
            else
            {
#line 389 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 391 "HAMROM_AnnouncementOfProposal.sc"
            // ReappearCharacters is added after every teleport in this passage, so it comes after
            // all of the placements above.
            addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());


#line default
#line 404 "HAMROM_AnnouncementOfProposal.sc"
            // M_Nothing is requested twice with Delay(0.1f) between them, followed by a Delay(4f)
            // before the next step.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 405 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));


#line default
#line 406 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 407 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(4f));


#line default

            #region if

            // There is no else: when allocated_1285 does not hold, no step is added here and the
            // sequence goes straight to Delay(3f). The same field is tested again below to choose
            // which version of the arrival follows.
            if ( holds(allocated_1285) )
            {
#line 408 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_48, allocated_1276, @"Where... am I?")));


#line default
            }

            #endregion

#line 409 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));


#line default
#line 410 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom((FadeColor)1, 3f));


#line default
#line 411 "HAMROM_AnnouncementOfProposal.sc"
            // The FadeFrom with cast value 1 over 3f is passed with Default. The FadeTo with cast
            // value 2 over 5f that follows is passed with No.
            addStage(StageDirectionBlockType.No, _stageApi.FadeTo((FadeColor)2, 5f));


#line default

            #region if

            // Three watchers turn to ophelia. guildenstern and rosencrantz use No, and laertes
            // uses Default.
            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
            {
#line 412 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"guildenstern"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 412 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 413 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 413 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 414 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"laertes"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 414 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            // The second test of allocated_1285 chooses the long arrival, with many lines and
            // assertLogic(1400), or a short one in the else. Both branches then reach the same
            // IsPlayerAttending check and the unconditional assertLogic(4026).
            if ( holds(allocated_1285) )
            {
#line 415 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_startled")));


#line default
#line 416 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_1277, @"What just happened?")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 417 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_theatrical1")));


#line default
                }
                else
                {
#line 417 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 418 "HAMROM_AnnouncementOfProposal.sc"
                // M_Fates_Sing_Sad_4 is requested in this branch and also in the else branch, so
                // either way that music state follows the arrival.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_4")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 419 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_1, allocated_1278, @"Ophelia!")));


#line default
                }
                else
                {
#line 419 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 420 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_theatrical2")));


#line default
                }
                else
                {
#line 420 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 421 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, allocated_271, @"You've arrived!")));


#line default
                }
                else
                {
#line 421 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 422 "HAMROM_AnnouncementOfProposal.sc"
                    // The subject is ophelia, who is not gated elsewhere. The check is on the
                    // target, so ophelia turns only if rosencrantz is observing. The same pattern
                    // is used later for brit, laertes and gertrude.
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"rosencrantz")));


#line default
                }
                else
                {
#line 422 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 424 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_rub_brow")));


#line default
#line 425 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_27, @"What's... everyone... doing here?")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 426 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_stand")));


#line default
                }
                else
                {
#line 426 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 427 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_48, allocated_381, @"Um, you mean you don't know? The show's nearly over!")));


#line default
                }
                else
                {
#line 427 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 428 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")));


#line default
                }
                else
                {
#line 428 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 430 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")));


#line default
                }
                else
                {
#line 430 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 431 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_1, null, @"We're here for the final act, of sorts.")));


#line default
                }
                else
                {
#line 431 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 432 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, null, @"We all came here to see what you'd do next.")));


#line default
                }
                else
                {
#line 432 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 434 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_shrug")));


#line default
                }
                else
                {
#line 434 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 435 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, null, @"After you've left this world, that is.")));


#line default
                }
                else
                {
#line 435 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 436 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_think")));


#line default
                }
                else
                {
#line 436 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 437 "HAMROM_AnnouncementOfProposal.sc"
                    // The second argument is null and the third is allocated_216. The next
                    // rosencrantz line passes null for both.
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, allocated_216, @"And of <i>course</i>, to offer our sincere and heartfelt advice on these matters.")));


#line default
                }
                else
                {
#line 437 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 439 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 440 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_hands_forward")));


#line default
                }
                else
                {
#line 440 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 441 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_48, allocated_224, @"Not that we have the final say in anything.")));


#line default
                }
                else
                {
#line 441 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 442 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, null, @"Indeed. It's all up to <i>you</i>, love.")));


#line default
                }
                else
                {
#line 442 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 444 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_neutral")));


#line default
                }
                else
                {
#line 444 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 445 "HAMROM_AnnouncementOfProposal.sc"
                    // <b> tags are embedded in the text and handed over as part of the string,
                    // like the <i> tags elsewhere.
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, null, @"Consider this a <b>temporary space to explore what has been and might be.</b>")));


#line default
                }
                else
                {
#line 445 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 447 "HAMROM_AnnouncementOfProposal.sc"
                // From here, ophelia's lines and gestures in this branch are unconditional while
                // the replies of the others stay gated. With every other character absent,
                // ophelia's lines still run in order.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_109, @"...So this is...")));


#line default
#line 448 "HAMROM_AnnouncementOfProposal.sc"
                // Music changes in this branch run M_Fates_Sing_Sad_2_Resume, then _3_Resume, then
                // _2_Resume again, then _4_Resume, each placed between dialogue steps.
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_2_Resume")));


#line default
#line 449 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_think")));


#line default
#line 450 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"...This is some kind of... curtain call?")));


#line default
#line 451 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")));


#line default
#line 452 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"And if I leave here... then... all of this... will be over?")));


#line default
#line 453 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_148, @"Time will move forward—and this will—be my fate?")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 454 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")));


#line default
                }
                else
                {
#line 454 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 455 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, allocated_391, @"Yes, that <i>would</i> seem to make good sense.")));


#line default
                }
                else
                {
#line 455 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 457 "HAMROM_AnnouncementOfProposal.sc"
                    // Both halves of this look use LookAtWithBody instead of LookAt, and both are
                    // gated on brit, including ophelia's half.
                    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"ophelia"), new CharacterId(@"brit")));


#line default
                }
                else
                {
#line 457 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 458 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"brit"), new CharacterId(@"ophelia")));


#line default
                }
                else
                {
#line 458 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 460 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_fold_arms")));


#line default
                }
                else
                {
#line 460 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 461 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"brit", allocated_2, allocated_85, @"...Or, Option B, you could just stop thinking about it so hard.")));


#line default
                }
                else
                {
#line 461 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 463 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_shake_head")));


#line default
                }
                else
                {
#line 463 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 464 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"brit", allocated_2, null, @"I <i>hate</i> those people at the theater. Always scrutinizing everything to death.")));


#line default
                }
                else
                {
#line 464 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 465 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_3_Resume")));


#line default
#line 466 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 467 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"brit", allocated_1, null, @"We're all here to see you off. Even the dead are here. Isn't that enough?")));


#line default
                }
                else
                {
#line 467 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 468 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_horrified")));


#line default
#line 469 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_48, allocated_105, @"The dead?")));


#line default
#line 470 "HAMROM_AnnouncementOfProposal.sc"
                // ghost's am_gh_fade_in_slow is added in both branches of the allocated_1285 test.
                // ghost's fade-out below is added only on this passage.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_gh_fade_in_slow")));


#line default
#line 471 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_stand")));


#line default
#line 472 "HAMROM_AnnouncementOfProposal.sc"
                // ghost speaks without a gate, and the whole line is wrapped in <i> tags, as are
                // all of ghost's lines in this method.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, allocated_202, @"<i>Indeed. For a small while, the Book of Fates can make even this miracle possible.</i>")));


#line default
#line 473 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.LookAtWithBody(new CharacterId(@"ophelia"), new CharacterId(@"ghost")));


#line default
#line 475 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"...")));


#line default
#line 476 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")));


#line default
#line 477 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, allocated_439, @"I see.")));


#line default
#line 478 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_2_Resume")));


#line default
#line 479 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_neutral")));


#line default
#line 480 "HAMROM_AnnouncementOfProposal.sc"
                // ophelia is moved to gh_onstage, the marker she was teleported to at the start of
                // this passage. The same Move is repeated later, after laertes' lines.
                addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"ophelia"), (MarkerId)new StageMarkerId(@"gh_onstage")));


#line default
#line 482 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"Then I won't waste this chance, everyone.")));


#line default
#line 483 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_bow")));


#line default
#line 484 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", allocated_0, null, @"I'm going to make the best decision I can.")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
                {
#line 486 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_neutral")));


#line default
                }
                else
                {
#line 486 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 487 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_applause")));


#line default
                }
                else
                {
#line 487 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 488 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, allocated_1279, @"Hooraaaay!")));


#line default
                }
                else
                {
#line 488 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 489 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")));


#line default
                }
                else
                {
#line 489 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 491 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_4_Resume")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 492 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_1, allocated_1280, @"Marvelous. Let's get to it.")));


#line default
                }
                else
                {
#line 492 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 493 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_neutral")));


#line default
                }
                else
                {
#line 493 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 495 "HAMROM_AnnouncementOfProposal.sc"
                // assertLogic(1400) is reached only in this branch of the allocated_1285 test. The
                // else branch has no logic call.
                assertLogic(1400);


#line default
            }
            else
            {
                #region if

                // The short arrival has only gated looks, gestures and lines for guildenstern,
                // rosencrantz and laertes, plus the unconditional music and ghost steps.
                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 499 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"guildenstern"), new CharacterId(@"ophelia")));


#line default
                }
                else
                {
#line 499 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 498 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"rosencrantz"), new CharacterId(@"ophelia")));


#line default
                }
                else
                {
#line 498 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

#line 497 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_4")));


#line default
#line 500 "HAMROM_AnnouncementOfProposal.sc"
                // The same ghost animation as in the other branch, so ghost is faded in before the
                // shared part below whichever branch ran.
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_gh_fade_in_slow")));


#line default

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 501 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_theatrical1")));


#line default
                }
                else
                {
#line 501 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 502 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, allocated_1281, @"Aah, she's here, she's here!")));


#line default
                }
                else
                {
#line 502 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 503 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_nod")));


#line default
                }
                else
                {
#line 503 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
                {
#line 504 "HAMROM_AnnouncementOfProposal.sc"
                    addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", allocated_1, allocated_586, @"Places, everyone! Please! It's time for the final curtain call!")));


#line default
                }
                else
                {
#line 504 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
                {
#line 505 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"guildenstern"), new AnimParamId(@"am_stand")));


#line default
                }
                else
                {
#line 505 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion

                #region if

                if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
                {
#line 507 "HAMROM_AnnouncementOfProposal.sc"
                    addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"laertes")));


#line default
                }
                else
                {
#line 507 "HAMROM_AnnouncementOfProposal.sc"
                    addNop();
                }

                #endregion
            }

            #endregion

            #region if

            // IsPlayerAttending is a property, not a call with arguments. With no else,
            // assertLogic(596) is simply skipped when it is false.
            if ( _scriptApi.IsPlayerAttending )
            {
#line 510 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(596);


#line default
            }

            #endregion

#line 513 "HAMROM_AnnouncementOfProposal.sc"
            // Unconditional within this passage, so assertLogic(4026) runs after either arrival
            // branch and before the shared scene below.
            assertLogic(4026);


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 517 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_theatrical2")));


#line default
            }
            else
            {
#line 517 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 518 "HAMROM_AnnouncementOfProposal.sc"
                // Both DialogueAction arguments are null here, and the next rosencrantz line
                // passes null for both too.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, null, @"If you'll allow me, I shall set the scene.")));


#line default
            }
            else
            {
#line 518 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 520 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"rosencrantz", null, null, @"When we last left Ophelia, she was ready to use the Book of Fates to marry Prince Hamlet and become Queen of Denmark.")));


#line default
            }
            else
            {
#line 520 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 521 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"rosencrantz"), new AnimParamId(@"am_stand")));


#line default
            }
            else
            {
#line 521 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
            {
#line 522 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"guildenstern", allocated_1, null, @"What say you all about this?")));


#line default
            }
            else
            {
#line 522 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 524 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_hands_on_hips")));


#line default
            }
            else
            {
#line 524 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 525 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"brit"), new AnimParamId(@"am_nod")));


#line default
            }
            else
            {
#line 525 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 527 "HAMROM_AnnouncementOfProposal.sc"
                // hamlet and ophelia turn to brit only when brit is observing, because both looks
                // are gated on brit rather than on the characters turning.
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"brit")));


#line default
            }
            else
            {
#line 527 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 528 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"brit")));


#line default
            }
            else
            {
#line 528 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 529 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"brit", allocated_1, allocated_92, @"Excellent. Good riddance to both of you.")));


#line default
            }
            else
            {
#line 529 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 530 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"brit", allocated_1, null, @"And a special thanks to you, Ophelia. You've saved me from a life of having to be near Hamlet.")));


#line default
            }
            else
            {
#line 530 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 532 "HAMROM_AnnouncementOfProposal.sc"
            // Two hamlet gestures, am_rub_brow then am_shake_head, come before his reply. Both are
            // unconditional.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_rub_brow")));


#line default
#line 533 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_shake_head")));


#line default
#line 534 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, allocated_256, @"Evidently my mood of late was more offensive to all of you than I thought.")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 535 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"bernardo"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 535 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 536 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"bernardo"), new AnimParamId(@"am_shrug")));


#line default
            }
            else
            {
#line 536 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 537 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"bernardo", allocated_1, null, @"Happens to the best of us, Hamlet. But it seems as though this betrothal has turned your state around.")));


#line default
            }
            else
            {
#line 537 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 538 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 538 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 540 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"horatio"), new AnimParamId(@"am_nod")));


#line default
            }
            else
            {
#line 540 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 541 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"horatio", null, allocated_769, @"Much as I hate to admit it, I've never seen you happier.")));


#line default
            }
            else
            {
#line 541 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 544 "HAMROM_AnnouncementOfProposal.sc"
            // hamlet goes to ophelia by MoveToCharTalk here, where the earlier approach used
            // MoveToCharStab. This call is passed with Default.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharTalk(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default
#line 545 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_neutral")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 546 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 546 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 547 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"bernardo"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 547 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 548 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, null, @"I suppose... it's changed me.")));


#line default
#line 554 "HAMROM_AnnouncementOfProposal.sc"
            // hamlet is moved to gh_onstage_2f before the watchers turn to him. The checks for
            // horatio and bernardo each appear twice in the group below, giving two gated LookAt
            // steps apiece.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"hamlet"), (MarkerId)new StageMarkerId(@"gh_onstage_2f")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 555 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 555 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 556 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"bernardo"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 556 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 557 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"horatio"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 557 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 558 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"brit"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 558 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 559 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"laertes"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 559 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 560 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"gertrude"), new CharacterId(@"hamlet")));


#line default
            }
            else
            {
#line 560 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 561 "HAMROM_AnnouncementOfProposal.sc"
            // claudius turns toward hamlet unconditionally, after the gated looks of the others.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"claudius"), new CharacterId(@"hamlet")));


#line default
#line 563 "HAMROM_AnnouncementOfProposal.sc"
            // allocated_1425 is also the third argument of hamlet's first line in the opening
            // passage. Here it is paired with allocated_0.
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_0, allocated_1425, @"Everyone, I must apologize for my mood as of late.")));


#line default
#line 564 "HAMROM_AnnouncementOfProposal.sc"
            // Music switches to M_Fates_Sing_Sad_2_Resume between hamlet's two lines, before the
            // am_hang_head gesture.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_2_Resume")));


#line default
#line 565 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_hang_head")));


#line default
#line 566 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_0, null, @"It's been the darkest year of my life. There were moments when I prayed for death more fervently than I've ever wanted anything.")));


#line default
#line 568 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default
#line 569 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"hamlet")));


#line default
#line 571 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_stand")));


#line default
#line 572 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, allocated_521, @"But... Ophelia showed me a world where it was possible to reclaim who I was before.")));


#line default
#line 573 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_shrug")));


#line default
#line 574 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, null, @"The old me wasn't gone. He was merely buried under the weight of paralyzing fear.")));


#line default
#line 575 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"hamlet"), new AnimParamId(@"am_theatrical1")));


#line default
#line 576 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_1, null, @"And I'm no longer afraid.")));


#line default
#line 578 "HAMROM_AnnouncementOfProposal.sc"
            // hamlet uses MoveToCharStab again to close the distance to ophelia before his last
            // line here.
            addStage(StageDirectionBlockType.Default, _stageApi.MoveToCharStab(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default
#line 579 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"hamlet", allocated_13, null, @"Especially with you by my side.")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 581 "HAMROM_AnnouncementOfProposal.sc"
                // These looks are gated on gertrude, the target, even though ophelia and hamlet
                // are the ones turning.
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"gertrude")));


#line default
            }
            else
            {
#line 581 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 582 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"gertrude")));


#line default
            }
            else
            {
#line 582 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 584 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"gertrude"), new AnimParamId(@"am_theatrical2")));


#line default
            }
            else
            {
#line 584 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 585 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"gertrude", allocated_1, allocated_2198, @"This was the union I always desired.")));


#line default
            }
            else
            {
#line 585 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 586 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"gertrude", allocated_1, null, @"I merely wish it had happened sooner. But...")));


#line default
            }
            else
            {
#line 586 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 587 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId(@"gertrude"), new AnimParamId(@"am_stand")));


#line default
            }
            else
            {
#line 587 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 588 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"gertrude"), new AnimParamId(@"am_shrug")));


#line default
            }
            else
            {
#line 588 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 589 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"gertrude", allocated_0, allocated_22, @"Well, circumstances were different then.")));


#line default
            }
            else
            {
#line 589 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 591 "HAMROM_AnnouncementOfProposal.sc"
            // ophelia, hamlet and ghost all turn to claudius unconditionally. His am_enough
            // gesture follows, and the music changes before he speaks.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"claudius")));


#line default
#line 592 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"claudius")));


#line default
#line 593 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ghost"), new CharacterId(@"claudius")));


#line default
#line 595 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_enough")));


#line default
#line 596 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_3_Resume")));


#line default
#line 597 "HAMROM_AnnouncementOfProposal.sc"
            // claudius' three lines are unconditional. allocated_85 appears as the third argument
            // on his first line and on brit's earlier line.
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"claudius", allocated_2, allocated_85, @"I am, and shall always be, opposed to this union.")));


#line default
#line 598 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"claudius", allocated_2, null, @"We know Polonius's estate is dry. No dowry to her name, no social ties, no status... it weakens Denmark.")));


#line default
#line 599 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"claudius"), new AnimParamId(@"am_shake_fist")));


#line default
#line 600 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"claudius", allocated_2, null, @"A King ought to marry strategically. Not on his own blind whim!")));


#line default
#line 601 "HAMROM_AnnouncementOfProposal.sc"
            // claudius and ghost turn to each other through the am_fold_arms gesture. ghost then
            // has several lines, all passing null as the second argument.
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"claudius"), new CharacterId(@"ghost")));


#line default
#line 602 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_fold_arms")));


#line default
#line 603 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, allocated_1474, @"<i>Hush, brother.</i>")));


#line default
#line 604 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, null, @"<i>This world belongs to the living.</i>")));


#line default
#line 605 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_neutral")));


#line default
#line 606 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_shake_head")));


#line default
#line 607 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, null, @"<i>We are merely passing through, here only for this singular moment in time.</i>")));


#line default
#line 608 "HAMROM_AnnouncementOfProposal.sc"
            // Delay(1f), ghost turns to ophelia, Delay(1f), ophelia turns to ghost. The two halves
            // of the look are separated by the second delay.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 609 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId(@"ghost"), new CharacterId(@"ophelia")));


#line default
#line 610 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 611 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"ghost")));


#line default
#line 612 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_shrug")));


#line default
#line 613 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, allocated_17, @"<i>Ophelia. Would that I could offer you the embrace of love a father-in-law ought to have for his daughter.</i>")));


#line default
#line 614 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_rub_brow")));


#line default
#line 615 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"ghost")));


#line default
#line 616 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, null, @"<i>My son... the darkness which unfolded within him in these past months has been buried, but not truly forgotten.</i>")));


#line default
#line 617 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, null, @"<i>And someday, it shall rise up again to lash against you both.</i>")));


#line default
#line 618 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_neutral")));


#line default
#line 619 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, allocated_12, @"<i>Can you be prepared for that eternity? Can you love him despite that, knowing it has hurt you before?</i>")));


#line default
#line 620 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_nod")));


#line default
#line 621 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ghost", null, null, @"<i>Think on that before you decide his fate, and yours.</i>")));


#line default
#line 622 "HAMROM_AnnouncementOfProposal.sc"
            // am_gh_fade_out_slow matches the earlier fade-in animation. It is the last ghost step
            // in this passage.
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ghost"), new AnimParamId(@"am_gh_fade_out_slow")));


#line default

            #region if

            // laertes' exchange is gated step by step. With laertes absent, every step in this
            // group becomes addNop, while the Delay and music steps after the group still run.
            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 623 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.MoveToCharTalk(new CharacterId(@"laertes"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 623 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 624 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"ophelia"), new CharacterId(@"laertes")));


#line default
            }
            else
            {
#line 625 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 627 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAt(new CharacterId(@"hamlet"), new CharacterId(@"laertes")));


#line default
            }
            else
            {
#line 627 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 629 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"laertes", allocated_0, allocated_2199, @"And then there's Father and I. He exiled us, Ophelia.")));


#line default
            }
            else
            {
#line 629 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 630 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_fold_arms")));


#line default
            }
            else
            {
#line 630 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 631 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"laertes", allocated_2, null, @"He'd kill us if he could.")));


#line default
            }
            else
            {
#line 631 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 632 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_shake_head")));


#line default
            }
            else
            {
#line 632 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 633 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"laertes", allocated_2, null, @"Try as you might, you won't change his heart on this front. He knows I'm a danger to him. And he's right. I'll never serve him as my King.")));


#line default
            }
            else
            {
#line 633 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 634 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"laertes", allocated_0, allocated_22, @"You will grow old without either of us in your life.")));


#line default
            }
            else
            {
#line 634 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 635 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_neutral")));


#line default
            }
            else
            {
#line 635 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 636 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"laertes"), new AnimParamId(@"am_hang_head")));


#line default
            }
            else
            {
#line 636 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 637 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"laertes", allocated_0, null, @"Do Father and I mean so little to you that you're willing to throw us away?")));


#line default
            }
            else
            {
#line 637 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 639 "HAMROM_AnnouncementOfProposal.sc"
            // Delay(1f), M_Nothing, Delay(1f), an ophelia line of "...", and Delay(1f), all
            // unconditional, so this pause is the same length whoever is present.
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 642 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 643 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 645 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", null, null, @"...")));


#line default
#line 646 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default
#line 648 "HAMROM_AnnouncementOfProposal.sc"
            // ophelia is moved to gh_onstage, followed by another unconditional Delay(1f) before
            // everyone turns to her.
            addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId(@"ophelia"), (MarkerId)new StageMarkerId(@"gh_onstage")));


#line default
#line 650 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(1f));


#line default

            #region if

            // Ten characters turn to ophelia with LookAtWithBody. hamlet and claudius do so
            // unconditionally, and the other eight only if observing.
            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
            {
#line 652 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"polonius"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 652 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 653 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"bernardo"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 653 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 654 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"brit"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 654 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 655 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"gertrude"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 655 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 656 "HAMROM_AnnouncementOfProposal.sc"
            // hamlet's turn has no check, like claudius' below, because both were teleported onto
            // the stage unconditionally at the start of this passage.
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"hamlet"), new CharacterId(@"ophelia")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 657 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"horatio"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 657 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 658 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"laertes"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 658 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 659 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"claudius"), new CharacterId(@"ophelia")));


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 660 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"rosencrantz"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 660 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
            {
#line 661 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.No, _stageApi.LookAtWithBody(new CharacterId(@"guildenstern"), new CharacterId(@"ophelia")));


#line default
            }
            else
            {
#line 661 "HAMROM_AnnouncementOfProposal.sc"
                addNop();
            }

            #endregion

#line 663 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_nod")));


#line default

#line 665 "HAMROM_AnnouncementOfProposal.sc"
            // ophelia's last two lines pass null as the second argument and fields as the third.
            // An am_think gesture sits between them.
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", null, allocated_1283, @"Thank you, everyone.")));


#line default
#line 666 "HAMROM_AnnouncementOfProposal.sc"
            addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId(@"ophelia"), new AnimParamId(@"am_think")));


#line default
#line 668 "HAMROM_AnnouncementOfProposal.sc"
            addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", null, allocated_1284, @"I think I know what I ought to know, now.")));


#line default
#line 678 "HAMROM_AnnouncementOfProposal.sc"
            // Music changes to M_Fates_Sing_Sad_1 before the logic calls and the ending step.
            addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Fates_Sing_Sad_1")));


#line default
#line 679 "HAMROM_AnnouncementOfProposal.sc"
            // These two asserts appear, in the same order, before EndingGameOver in each of the
            // three ending paths.
            assertLogic(1047);


#line default
#line 680 "HAMROM_AnnouncementOfProposal.sc"
            assertLogic(3969);


#line default
#line 683 "HAMROM_AnnouncementOfProposal.sc"
            // EndingGameOver is added like any other step, with the ending id and a prompt string.
            // The method keeps going after it, so the asserts after the if/else are still reached
            // on this path.
            addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId(@"END_HamletMarriage"), @"Continue?"));


#line default
        }
        else
        {
            #region if

            // Reached only when allocated_1293 does not hold. Both branches fade to cast value 1
            // over 2f and end with the same ending id and the same prompt.
            if ( holds(allocated_484) )
            {
#line 687 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId(@"M_Nothing")));


#line default
#line 688 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)1, 2f));


#line default
#line 691 "HAMROM_AnnouncementOfProposal.sc"
                // The two parenthesised ophelia lines exist only on this path. Both pass null for
                // the second and third arguments.
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", null, null, @"(But I can return here—if I need to.)")));


#line default
#line 692 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.PlaySound2D(new SoundEventId(@"Quince_Pause_World")));


#line default
#line 694 "HAMROM_AnnouncementOfProposal.sc"
                addDialogue(RuntimeAction.NewDialogue( new DialogueAction(@"ophelia", null, null, @"(I could use the <b>Book of Fates</b> to choose this world forever.)")));


#line default
#line 695 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1047);


#line default
#line 696 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(3969);


#line default
#line 697 "HAMROM_AnnouncementOfProposal.sc"
                // Same id and prompt as the else branch below. The two paths differ only in the
                // music, dialogue and sound steps before this call.
                addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId(@"END_HamletMarriage"), @"Forced back to the past."));


#line default
            }
            else
            {
#line 698 "HAMROM_AnnouncementOfProposal.sc"
                // The shortest path: one fade, the two asserts and the ending step, with no
                // dialogue.
                addStage(StageDirectionBlockType.Default, _stageApi.FadeTo((FadeColor)1, 2f));


#line default
#line 699 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1047);


#line default
#line 700 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(3969);


#line default
#line 702 "HAMROM_AnnouncementOfProposal.sc"
                addStage(StageDirectionBlockType.Default, _stageApi.EndingGameOver(new EndingId(@"END_HamletMarriage"), @"Forced back to the past."));


#line default
            }

            #endregion
        }

        #endregion

#line 707 "HAMROM_AnnouncementOfProposal.sc"
        // These follow the whole if/else, so 2861 and 2862 are asserted on all three paths, after
        // whichever EndingGameOver was added.
        assertLogic(2861);


#line default
#line 708 "HAMROM_AnnouncementOfProposal.sc"
        assertLogic(2862);


#line default

        #region if

        // IsPlayerAttending is read again here and once more below. If it is false, both blocks
        // add nothing.
        if ( _scriptApi.IsPlayerAttending )
        {
#line 713 "HAMROM_AnnouncementOfProposal.sc"
            // The only incrementLogic call in this method. Every other logic call asserts.
            incrementLogic(568);


#line default
#line 714 "HAMROM_AnnouncementOfProposal.sc"
            assertLogic(3747);


#line default
        }

        #endregion

        #region if

        // assertLogic(1013) comes first. Then ten characters are tested in alphabetical order,
        // each adding its own fixed id when observing. Trace: with only brit and laertes observing
        // and the player attending, the calls are 1013, 1006, 1016.
        if ( _scriptApi.IsPlayerAttending )
        {
#line 720 "HAMROM_AnnouncementOfProposal.sc"
            assertLogic(1013);


#line default

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"bernardo")) )
            {
#line 721 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1005);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"brit")) )
            {
#line 722 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1006);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"gertrude")) )
            {
#line 723 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1009);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"guildenstern")) )
            {
#line 724 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1012);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"horatio")) )
            {
#line 725 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1014);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"irma")) )
            {
#line 726 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1015);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"laertes")) )
            {
#line 727 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1016);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"marcellus")) )
            {
#line 728 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1017);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"polonius")) )
            {
#line 729 "HAMROM_AnnouncementOfProposal.sc"
                assertLogic(1019);


#line default
            }

            #endregion

            #region if

            if ( _scriptApi.IsCharacterObserving(new CharacterId(@"rosencrantz")) )
            {
#line 730 "HAMROM_AnnouncementOfProposal.sc"
                // rosencrantz's id 1021 is the last call in the method. Each character id here is
                // tested independently, so any number of them from none to all ten may be
                // asserted.
                assertLogic(1021);


#line default
            }

            #endregion
        }

        #endregion

    }
}
