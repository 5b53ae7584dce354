/*
 * Builds a scene interpreter object. Field initializers create a fixed set of F# option-wrapped
 * strings and four CompiledCnf values. The constructor then passes 219 to the
 * GeneratedInterpreterBase constructor and calls RegisterScene once per scene, pairing a string
 * key with an Action bound to one of this class's Invoke_ methods. C# runs instance field
 * initializers before the base constructor call, so every field is already set when base(219) and
 * the registrations run. Fields and registrations belong to each instance, so every
 * PerfectDayDataGenerated object holds its own copies.
 */
using System;
using Obbevo;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

  public partial class PerfectDayDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
  {

    /// <summary>
    /// Each FSharpOption&lt;string&gt; field holds an F# Some value wrapping one string literal,
    /// since new FSharpOption&lt;T&gt;(v) is the Some case of the F# option type. The option is
    /// built once per instance, so every read of the field returns the same object instead of a new
    /// one per use. As initialized, none of these fields is null or None. They are private, so only
    /// code in this class reads them.
    /// </summary>
    private FSharpOption<string> allocated_0 = new FSharpOption<string>("sad");
    /// <summary>
    /// Field order and string content are unrelated. allocated_0 is "sad" and allocated_1 is
    /// "Bernardo", so a field's number says nothing about what kind of string it holds. Look up a
    /// value by its field name, not by its position in this list.
    /// </summary>
    private FSharpOption<string> allocated_1 = new FSharpOption<string>("Bernardo");
    private FSharpOption<string> allocated_2 = new FSharpOption<string>("Hmm");
    private FSharpOption<string> allocated_3 = new FSharpOption<string>("happy");
    private FSharpOption<string> allocated_4 = new FSharpOption<string>("surprise");
    private FSharpOption<string> allocated_5 = new FSharpOption<string>("Chuckle");
    private FSharpOption<string> allocated_6 = new FSharpOption<string>("Act_Ahh");
    private FSharpOption<string> allocated_7 = new FSharpOption<string>("Marcellus");
    private FSharpOption<string> allocated_8 = new FSharpOption<string>("Gasp_Alt");
    private FSharpOption<string> allocated_9 = new FSharpOption<string>("Aye");
    private FSharpOption<string> allocated_10 = new FSharpOption<string>("Hmm_Suspicious");
    private FSharpOption<string> allocated_11 = new FSharpOption<string>("Rosie");
    private FSharpOption<string> allocated_12 = new FSharpOption<string>("Hmm_Think");
    private FSharpOption<string> allocated_13 = new FSharpOption<string>("Guilda");
    private FSharpOption<string> allocated_14 = new FSharpOption<string>("Umm_Awkward");
    private FSharpOption<string> allocated_15 = new FSharpOption<string>("Hamlet");
    private FSharpOption<string> allocated_16 = new FSharpOption<string>("Hmm_Flirt");
    private FSharpOption<string> allocated_17 = new FSharpOption<string>("Father");
    private FSharpOption<string> allocated_18 = new FSharpOption<string>("Oho");
    private FSharpOption<string> allocated_19 = new FSharpOption<string>("Relief");
    private FSharpOption<string> allocated_20 = new FSharpOption<string>("Yes");
    private FSharpOption<string> allocated_21 = new FSharpOption<string>("Laertes");
    private FSharpOption<string> allocated_22 = new FSharpOption<string>("Sigh_Relax");
    private FSharpOption<string> allocated_23 = new FSharpOption<string>("Your_Highness");
    private FSharpOption<string> allocated_24 = new FSharpOption<string>("Ahh");
    private FSharpOption<string> allocated_25 = new FSharpOption<string>("My_Queen");
    private FSharpOption<string> allocated_26 = new FSharpOption<string>("Hmm_Happy");
    private FSharpOption<string> allocated_27 = new FSharpOption<string>("Horatio");
    private FSharpOption<string> allocated_28 = new FSharpOption<string>("Ohh_Tease");
    private FSharpOption<string> allocated_29 = new FSharpOption<string>("Irma");
    private FSharpOption<string> allocated_30 = new FSharpOption<string>("Mmm");
    private FSharpOption<string> allocated_31 = new FSharpOption<string>("Brit");
    /// <summary>
    /// This field and the next hold strings that differ only in the case of their first letter.
    /// Under ordinal comparison they are different values, so swapping a reference to allocated_32
    /// for allocated_33, or the reverse, changes the string its reader gets.
    /// </summary>
    private FSharpOption<string> allocated_32 = new FSharpOption<string>("Disgust");
    private FSharpOption<string> allocated_33 = new FSharpOption<string>("disgust");
    private FSharpOption<string> allocated_34 = new FSharpOption<string>("Sigh_Wistful");
    private FSharpOption<string> allocated_35 = new FSharpOption<string>("Ophelia_Pout");
    private FSharpOption<string> allocated_36 = new FSharpOption<string>("Laughter_Short");
    private FSharpOption<string> allocated_37 = new FSharpOption<string>("smile");
    private FSharpOption<string> allocated_38 = new FSharpOption<string>("My_Lord");
    private FSharpOption<string> allocated_39 = new FSharpOption<string>("Of_Course_Warm");
    private FSharpOption<string> allocated_40 = new FSharpOption<string>("Hmm_Unsure");
    private FSharpOption<string> allocated_41 = new FSharpOption<string>("Hamlet_Angry");
    private FSharpOption<string> allocated_42 = new FSharpOption<string>("What_Disbelief");
    private FSharpOption<string> allocated_43 = new FSharpOption<string>("What_Confused");
    private FSharpOption<string> allocated_44 = new FSharpOption<string>("Father_Stunned");
    private FSharpOption<string> allocated_45 = new FSharpOption<string>("Sigh");
    private FSharpOption<string> allocated_46 = new FSharpOption<string>("I_See_Confused");
    private FSharpOption<string> allocated_47 = new FSharpOption<string>("Laertes_Scared");
    private FSharpOption<string> allocated_48 = new FSharpOption<string>("What");
    private FSharpOption<string> allocated_49 = new FSharpOption<string>("Brit_Embarressed");
    private FSharpOption<string> allocated_50 = new FSharpOption<string>("Ahh_Annoyed");

    /// <summary>
    /// A CompiledCnf is built from an array of arrays of CompiledLiteral, and each literal pairs an
    /// integer with a bool. This one has a single inner array holding the single literal (73,
    /// true). The integers and flags are given here as plain constants, and no code in this class
    /// interprets or checks them.
    /// </summary>
    private CompiledCnf allocated_51 = new CompiledCnf(new CompiledLiteral[][] { new CompiledLiteral[] { new CompiledLiteral(73, true) } });

    /// <summary>
    /// Here the outer array holds two inner arrays of one literal each, (1195, true) and (1196,
    /// false). The nesting is part of the value: moving both literals into one inner array would
    /// give one inner array of two literals instead of two of one. The two flags also differ, so
    /// the literals are not interchangeable.
    /// </summary>
    private CompiledCnf allocated_52 = new CompiledCnf(new CompiledLiteral[][] { new CompiledLiteral[] { new CompiledLiteral(1195, true) }, new CompiledLiteral[] { new CompiledLiteral(1196, false) } });

    /// <summary>
    /// Option and CNF fields are interleaved in declaration order. C# runs instance field
    /// initializers in textual order, so allocated_51 and allocated_52 are built before this one.
    /// None of these initializers reads another field, so reordering the declarations does not
    /// change any value.
    /// </summary>
    private FSharpOption<string> allocated_53 = new FSharpOption<string>("awkward");

    /// <summary>
    /// Same one-clause, one-literal shape as allocated_51, but the flag is false where
    /// allocated_51's is true. Only the integer and the bool distinguish these single-literal CNF
    /// fields from one another.
    /// </summary>
    private CompiledCnf allocated_54 = new CompiledCnf(new CompiledLiteral[][] { new CompiledLiteral[] { new CompiledLiteral(283, false) } });
    /// <summary>
    /// Numbering is shared across both field kinds, so allocated_N is not a string-only index.
    /// allocated_53 and allocated_55 are strings while allocated_52 and allocated_54 are CNFs. A
    /// new field needs a number not already taken by either kind, or the declaration will not
    /// compile.
    /// </summary>
    private FSharpOption<string> allocated_55 = new FSharpOption<string>("Ophelia");
    private FSharpOption<string> allocated_56 = new FSharpOption<string>("Ah");
    private FSharpOption<string> allocated_57 = new FSharpOption<string>("A_Trick");
    private FSharpOption<string> allocated_58 = new FSharpOption<string>("Father_Question");
    private FSharpOption<string> allocated_59 = new FSharpOption<string>("Smug");
    private FSharpOption<string> allocated_60 = new FSharpOption<string>("Laugh_Drunk");
    private FSharpOption<string> allocated_61 = new FSharpOption<string>("Chuckle_Warm");
    private FSharpOption<string> allocated_62 = new FSharpOption<string>("My_Love");
    private FSharpOption<string> allocated_63 = new FSharpOption<string>("Im_Starving");
    private FSharpOption<string> allocated_64 = new FSharpOption<string>("Guilda_Scold");
    private FSharpOption<string> allocated_65 = new FSharpOption<string>("Chuckle_Genuine");
    private FSharpOption<string> allocated_66 = new FSharpOption<string>("Stammer");
    private FSharpOption<string> allocated_67 = new FSharpOption<string>("Scoff");
    private FSharpOption<string> allocated_68 = new FSharpOption<string>("What_Amused");
    private FSharpOption<string> allocated_69 = new FSharpOption<string>("Ahh_Happy");
    private FSharpOption<string> allocated_70 = new FSharpOption<string>("Mother_Embarressed");
    private FSharpOption<string> allocated_71 = new FSharpOption<string>("Hmm_Doubt");
    private FSharpOption<string> allocated_72 = new FSharpOption<string>("Listen_Warm");
    private FSharpOption<string> allocated_73 = new FSharpOption<string>("Of_Course");
    private FSharpOption<string> allocated_74 = new FSharpOption<string>("Throat_Clear");
    private FSharpOption<string> allocated_75 = new FSharpOption<string>("Full_Toast_1");
    private FSharpOption<string> allocated_76 = new FSharpOption<string>("Full_Toast_2");
    private FSharpOption<string> allocated_77 = new FSharpOption<string>("Full_Toast_3");
    private FSharpOption<string> allocated_78 = new FSharpOption<string>("Hrmph");
    private FSharpOption<string> allocated_79 = new FSharpOption<string>("Laertes_Surprised");
    private FSharpOption<string> allocated_80 = new FSharpOption<string>("Full_Toast_4");
    private FSharpOption<string> allocated_81 = new FSharpOption<string>("Gasp");
    private FSharpOption<string> allocated_82 = new FSharpOption<string>("Yes_Victory");
    /// <summary>
    /// This value and allocated_59 differ only in the case of the first letter. They are two
    /// separate option objects with separate strings, so a reader gets whichever spelling its field
    /// holds.
    /// </summary>
    private FSharpOption<string> allocated_83 = new FSharpOption<string>("smug");
    private FSharpOption<string> allocated_84 = new FSharpOption<string>("Laertes_Angry");
    private FSharpOption<string> allocated_85 = new FSharpOption<string>("Ah_Laugh");
    private FSharpOption<string> allocated_86 = new FSharpOption<string>("Brit_Sad");
    private FSharpOption<string> allocated_87 = new FSharpOption<string>("Sigh_Happy");
    private FSharpOption<string> allocated_88 = new FSharpOption<string>("Laertes_Tease");
    private FSharpOption<string> allocated_89 = new FSharpOption<string>("Yes_Proposal");
    private FSharpOption<string> allocated_90 = new FSharpOption<string>("Hmm_Short");
    private FSharpOption<string> allocated_91 = new FSharpOption<string>("Everythings_Right_1");
    private FSharpOption<string> allocated_92 = new FSharpOption<string>("Everythings_Right_5");
    private FSharpOption<string> allocated_93 = new FSharpOption<string>("Ophelia_Quiet");
    private FSharpOption<string> allocated_94 = new FSharpOption<string>("Yes_Warm");
    private FSharpOption<string> allocated_95 = new FSharpOption<string>("Brit_Warm");
    private FSharpOption<string> allocated_96 = new FSharpOption<string>("despair");
    private FSharpOption<string> allocated_97 = new FSharpOption<string>("No_Sad");
    private FSharpOption<string> allocated_98 = new FSharpOption<string>("Gasp_Intense");
    private FSharpOption<string> allocated_99 = new FSharpOption<string>("Stop_Scared");
    private FSharpOption<string> allocated_100 = new FSharpOption<string>("Ophelia_Warm");
    private FSharpOption<string> allocated_101 = new FSharpOption<string>("angry");
    private FSharpOption<string> allocated_102 = new FSharpOption<string>("Please_Sad");
    private FSharpOption<string> allocated_103 = new FSharpOption<string>("Miss_Me");
    private FSharpOption<string> allocated_104 = new FSharpOption<string>("No_Sad_Shocked");
    private FSharpOption<string> allocated_105 = new FSharpOption<string>("Nonono_Intense");
    private FSharpOption<string> allocated_106 = new FSharpOption<string>("murderface");
    private FSharpOption<string> allocated_107 = new FSharpOption<string>("Laughter");
    private FSharpOption<string> allocated_108 = new FSharpOption<string>("I_Am_A_God_Angry");
    private FSharpOption<string> allocated_109 = new FSharpOption<string>("Scold");
    private FSharpOption<string> allocated_110 = new FSharpOption<string>("Banish_Ghost");
    private FSharpOption<string> allocated_111 = new FSharpOption<string>("No_Wail");
    private FSharpOption<string> allocated_112 = new FSharpOption<string>("What_Did_You_Do_To_Him_Sad");
    private FSharpOption<string> allocated_113 = new FSharpOption<string>("No_Dramatic");
    private FSharpOption<string> allocated_114 = new FSharpOption<string>("Stop_Plead");
    private FSharpOption<string> allocated_115 = new FSharpOption<string>("Magnificant");

    /// <summary>
    /// Last CNF field, again one inner array with one literal, (303, true), the same shape as
    /// allocated_51. With allocated_52, allocated_54 and this field, there are four CompiledCnf
    /// fields. Only allocated_52 has more than one inner array.
    /// </summary>
    private CompiledCnf allocated_116 = new CompiledCnf(new CompiledLiteral[][] { new CompiledLiteral[] { new CompiledLiteral(303, true) } });

    /// <summary>
    /// Calls the GeneratedInterpreterBase constructor with 219, the same number as the
    /// RegisterScene calls in this body, and then runs the registrations in order. Field
    /// initializers cannot reference this, so the registrations must happen here and not beside the
    /// fields. The base part is fully built before the first RegisterScene call runs.
    /// </summary>
    public PerfectDayDataGenerated() : base(219)
    {
      // Each call pairs a string key with a new Action delegate bound to this instance's method
      // named Invoke_ plus the key. Because the delegate captures this, invoking it later runs
      // that method against this object's fields. The key and the method name are linked only by
      // this line. Renaming the method means updating its delegate here but not its key, and
      // changing a key leaves the method untouched.
      RegisterScene("ST_Generic_Upset_Female", new Action(Invoke_ST_Generic_Upset_Female));
      RegisterScene("ST_Hamlet_Upset", new Action(Invoke_ST_Hamlet_Upset));
      RegisterScene("ST_Hamlet_Shattered", new Action(Invoke_ST_Hamlet_Shattered));
      RegisterScene("ST_Brit_Shattered", new Action(Invoke_ST_Brit_Shattered));
      RegisterScene("ST_Gertrude_Upset", new Action(Invoke_ST_Gertrude_Upset));
      RegisterScene("ST_Gertrude_Shattered", new Action(Invoke_ST_Gertrude_Shattered));
      RegisterScene("ST_Othello_Upset", new Action(Invoke_ST_Othello_Upset));
      RegisterScene("ST_Othello_Shattered", new Action(Invoke_ST_Othello_Shattered));
      RegisterScene("ST_Fortinbras_Upset", new Action(Invoke_ST_Fortinbras_Upset));
      RegisterScene("ST_Fortinbras_Shattered", new Action(Invoke_ST_Fortinbras_Shattered));
      RegisterScene("ST_Simona_Upset", new Action(Invoke_ST_Simona_Upset));
      RegisterScene("ST_Simona_Shattered", new Action(Invoke_ST_Simona_Shattered));
      RegisterScene("ST_Claudius_Upset", new Action(Invoke_ST_Claudius_Upset));
      RegisterScene("ST_Claudius_Shattered", new Action(Invoke_ST_Claudius_Shattered));
      RegisterScene("ST_Grace_Upset", new Action(Invoke_ST_Grace_Upset));
      RegisterScene("ST_Grace_Shattered", new Action(Invoke_ST_Grace_Shattered));
      RegisterScene("ST_Horatio_Upset", new Action(Invoke_ST_Horatio_Upset));
      RegisterScene("ST_Horatio_Shattered", new Action(Invoke_ST_Horatio_Shattered));
      RegisterScene("ST_Bernardo_Upset", new Action(Invoke_ST_Bernardo_Upset));
      RegisterScene("ST_Bernardo_Shattered", new Action(Invoke_ST_Bernardo_Shattered));
      RegisterScene("ST_Marcellus_Upset", new Action(Invoke_ST_Marcellus_Upset));
      RegisterScene("ST_Marcellus_Shattered", new Action(Invoke_ST_Marcellus_Shattered));
      RegisterScene("ST_Rosencrantz_Upset", new Action(Invoke_ST_Rosencrantz_Upset));
      RegisterScene("ST_Rosencrantz_Shattered", new Action(Invoke_ST_Rosencrantz_Shattered));
      // This key and the next are written with different middle parts, so they are two unrelated
      // strings. The same holds wherever two keys look like a pair. Each call stands alone with
      // its own key and method.
      RegisterScene("ST_Guidenstern_Upset", new Action(Invoke_ST_Guidenstern_Upset));
      RegisterScene("ST_Guildenstern_Shattered", new Action(Invoke_ST_Guildenstern_Shattered));
      RegisterScene("ST_Polonius_Upset", new Action(Invoke_ST_Polonius_Upset));
      RegisterScene("ST_Polonius_Shattered", new Action(Invoke_ST_Polonius_Shattered));
      RegisterScene("ST_Laertes_Upset", new Action(Invoke_ST_Laertes_Upset));
      RegisterScene("ST_Laertes_Shattered", new Action(Invoke_ST_Laertes_Shattered));
      RegisterScene("ST_Irma_Upset", new Action(Invoke_ST_Irma_Upset));
      RegisterScene("ST_Irma_Shattered", new Action(Invoke_ST_Irma_Shattered));
      RegisterScene("ST_Quince_Upset", new Action(Invoke_ST_Quince_Upset));
      RegisterScene("ST_Quince_Shattered", new Action(Invoke_ST_Quince_Shattered));
      RegisterScene("ST_Ghost_Upset", new Action(Invoke_ST_Ghost_Upset));
      RegisterScene("ST_Ghost_Shattered", new Action(Invoke_ST_Ghost_Shattered));
      // The ST_ keys from here on are single names rather than _Upset and _Shattered variants.
      // Each still maps to the Invoke_ method whose suffix is the exact key, for example
      // ST_Villager_1 to Invoke_ST_Villager_1.
      RegisterScene("ST_Villager_1", new Action(Invoke_ST_Villager_1));
      RegisterScene("ST_Villager_2", new Action(Invoke_ST_Villager_2));
      RegisterScene("ST_Villager_3", new Action(Invoke_ST_Villager_3));
      RegisterScene("ST_Villager_4", new Action(Invoke_ST_Villager_4));
      RegisterScene("ST_Generic_Captain", new Action(Invoke_ST_Generic_Captain));
      RegisterScene("ST_Brigand_1", new Action(Invoke_ST_Brigand_1));
      RegisterScene("ST_Brigand_2", new Action(Invoke_ST_Brigand_2));
      RegisterScene("ST_Sailor_1", new Action(Invoke_ST_Sailor_1));
      RegisterScene("ST_Sailor_2", new Action(Invoke_ST_Sailor_2));
      RegisterScene("ST_Pirate_1", new Action(Invoke_ST_Pirate_1));
      RegisterScene("ST_Pirate_2", new Action(Invoke_ST_Pirate_2));
      RegisterScene("ST_Kubilius", new Action(Invoke_ST_Kubilius));
      RegisterScene("ST_Guard_Cygnus", new Action(Invoke_ST_Guard_Cygnus));
      RegisterScene("ST_Guard_2", new Action(Invoke_ST_Guard_2));
      RegisterScene("ST_Kistler", new Action(Invoke_ST_Kistler));
      RegisterScene("ST_McDonald", new Action(Invoke_ST_McDonald));
      RegisterScene("ST_Reynaldo", new Action(Invoke_ST_Reynaldo));
      RegisterScene("ST_Voltemand", new Action(Invoke_ST_Voltemand));
      RegisterScene("ST_Murphy", new Action(Invoke_ST_Murphy));
      // Lowercase keys ending in _future use the same rule, and the case of the key is kept in the
      // method name. bernardo_future binds to Invoke_bernardo_future, so changing the case of one
      // without the other breaks the link between them.
      RegisterScene("bernardo_future", new Action(Invoke_bernardo_future));
      RegisterScene("marcellus_future", new Action(Invoke_marcellus_future));
      RegisterScene("rosencrantz_future", new Action(Invoke_rosencrantz_future));
      RegisterScene("guildenstern_future", new Action(Invoke_guildenstern_future));
      RegisterScene("hamlet_future", new Action(Invoke_hamlet_future));
      RegisterScene("polonius_future", new Action(Invoke_polonius_future));
      RegisterScene("laertes_future", new Action(Invoke_laertes_future));
      RegisterScene("claudius_future", new Action(Invoke_claudius_future));
      RegisterScene("gertrude_future", new Action(Invoke_gertrude_future));
      RegisterScene("horatio_future", new Action(Invoke_horatio_future));
      RegisterScene("irma_future", new Action(Invoke_irma_future));
      RegisterScene("brit_future", new Action(Invoke_brit_future));
      RegisterScene("ghost_future", new Action(Invoke_ghost_future));
      // The _real keys share a leading word with some _future keys, for example hamlet_real and
      // hamlet_future. They are still different strings bound to different methods, so nothing
      // done for one of them applies to the other.
      RegisterScene("hamlet_real", new Action(Invoke_hamlet_real));
      RegisterScene("polonius_real", new Action(Invoke_polonius_real));
      RegisterScene("laertes_real", new Action(Invoke_laertes_real));
      RegisterScene("brit_real", new Action(Invoke_brit_real));
      // Enviro_ keys start here and keep the Invoke_ plus key naming rule. Enviro_GuardTable is
      // registered separately from Enviro_GuardTable1 through Enviro_GuardTable5 further down.
      // Each of those six keys gets its own delegate and method.
      RegisterScene("Enviro_ToGraveyard", new Action(Invoke_Enviro_ToGraveyard));
      RegisterScene("Enviro_GuardTable", new Action(Invoke_Enviro_GuardTable));
      RegisterScene("Enviro_Grave_Phil", new Action(Invoke_Enviro_Grave_Phil));
      RegisterScene("Enviro_Grave_Mark", new Action(Invoke_Enviro_Grave_Mark));
      RegisterScene("Enviro_Grave_Max", new Action(Invoke_Enviro_Grave_Max));
      RegisterScene("Enviro_Grave_KD", new Action(Invoke_Enviro_Grave_KD));
      RegisterScene("Enviro_Grave_Chris", new Action(Invoke_Enviro_Grave_Chris));
      RegisterScene("Enviro_Grave_Grace", new Action(Invoke_Enviro_Grave_Grace));
      RegisterScene("Enviro_Grave_Bryant", new Action(Invoke_Enviro_Grave_Bryant));
      RegisterScene("Enviro_Grave_Joanne", new Action(Invoke_Enviro_Grave_Joanne));
      RegisterScene("Enviro_Grave_Sarah", new Action(Invoke_Enviro_Grave_Sarah));
      RegisterScene("Enviro_Grave_Kris", new Action(Invoke_Enviro_Grave_Kris));
      RegisterScene("Enviro_Grave_Jesse", new Action(Invoke_Enviro_Grave_Jesse));
      RegisterScene("Enviro_Grave_Sunny", new Action(Invoke_Enviro_Grave_Sunny));
      RegisterScene("Enviro_Grave_Yorick", new Action(Invoke_Enviro_Grave_Yorick));
      RegisterScene("Enviro_Grave_Hamlet", new Action(Invoke_Enviro_Grave_Hamlet));
      RegisterScene("Enviro_Grave_Simona", new Action(Invoke_Enviro_Grave_Simona));
      // Enviro_Grave_Generic is registered the same way as the named grave keys around it. This
      // constructor links it to none of them: it is one more independent key-to-method pair.
      RegisterScene("Enviro_Grave_Generic", new Action(Invoke_Enviro_Grave_Generic));
      RegisterScene("Enviro_ObserveDesk", new Action(Invoke_Enviro_ObserveDesk));
      RegisterScene("Enviro_ObserveTable", new Action(Invoke_Enviro_ObserveTable));
      RegisterScene("Enviro_LockedDoor_Generic", new Action(Invoke_Enviro_LockedDoor_Generic));
      RegisterScene("Enviro_Locked_CourtyardSouth", new Action(Invoke_Enviro_Locked_CourtyardSouth));
      RegisterScene("Enviro_Locked_Guards", new Action(Invoke_Enviro_Locked_Guards));
      RegisterScene("Enviro_Locked_BroRoom", new Action(Invoke_Enviro_Locked_BroRoom));
      RegisterScene("Enviro_Locked_HamRoom", new Action(Invoke_Enviro_Locked_HamRoom));
      RegisterScene("Enviro_Locked_Bar", new Action(Invoke_Enviro_Locked_Bar));
      RegisterScene("Enviro_Plates", new Action(Invoke_Enviro_Plates));
      RegisterScene("Enviro_Pans", new Action(Invoke_Enviro_Pans));
      RegisterScene("Enviro_Cot", new Action(Invoke_Enviro_Cot));
      RegisterScene("Enviro_GuardTable1", new Action(Invoke_Enviro_GuardTable1));
      RegisterScene("Enviro_GuardTable2", new Action(Invoke_Enviro_GuardTable2));
      RegisterScene("Enviro_GuardTable3", new Action(Invoke_Enviro_GuardTable3));
      RegisterScene("Enviro_GuardTable4", new Action(Invoke_Enviro_GuardTable4));
      RegisterScene("Enviro_ElisePortrait", new Action(Invoke_Enviro_ElisePortrait));
      RegisterScene("Enviro_BackerBook1", new Action(Invoke_Enviro_BackerBook1));
      RegisterScene("Enviro_BackerBook2", new Action(Invoke_Enviro_BackerBook2));
      RegisterScene("Enviro_BackerBook3", new Action(Invoke_Enviro_BackerBook3));
      RegisterScene("Enviro_BackerBook4", new Action(Invoke_Enviro_BackerBook4));
      RegisterScene("Enviro_BackerBook5", new Action(Invoke_Enviro_BackerBook5));
      RegisterScene("Enviro_EdithPortrait", new Action(Invoke_Enviro_EdithPortrait));
      RegisterScene("Enviro_MissingPortrait", new Action(Invoke_Enviro_MissingPortrait));
      RegisterScene("Enviro_BeatricePortrait", new Action(Invoke_Enviro_BeatricePortrait));
      RegisterScene("Enviro_LandscapePortrait", new Action(Invoke_Enviro_LandscapePortrait));
      RegisterScene("Enviro_Backer1Portrait", new Action(Invoke_Enviro_Backer1Portrait));
      RegisterScene("Enviro_Backer2Portrait", new Action(Invoke_Enviro_Backer2Portrait));
      RegisterScene("Enviro_Backer3Portrait", new Action(Invoke_Enviro_Backer3Portrait));
      RegisterScene("Enviro_GertrudePortrait", new Action(Invoke_Enviro_GertrudePortrait));
      RegisterScene("Enviro_AlexPortrait", new Action(Invoke_Enviro_AlexPortrait));
      RegisterScene("Enviro_MiscPortrait1", new Action(Invoke_Enviro_MiscPortrait1));
      RegisterScene("Enviro_MiscPortrait2", new Action(Invoke_Enviro_MiscPortrait2));
      RegisterScene("Enviro_Cat_Cleocatra", new Action(Invoke_Enviro_Cat_Cleocatra));
      RegisterScene("Enviro_Cat_Echo", new Action(Invoke_Enviro_Cat_Echo));
      RegisterScene("Enviro_Cat_Edgar", new Action(Invoke_Enviro_Cat_Edgar));
      RegisterScene("Enviro_Cat_Junior", new Action(Invoke_Enviro_Cat_Junior));
      RegisterScene("Enviro_Cat_Marellow", new Action(Invoke_Enviro_Cat_Marellow));
      RegisterScene("Enviro_Cat_Maxine", new Action(Invoke_Enviro_Cat_Maxine));
      RegisterScene("Enviro_Cat_Misty", new Action(Invoke_Enviro_Cat_Misty));
      RegisterScene("Enviro_Cat_Oedipuss", new Action(Invoke_Enviro_Cat_Oedipuss));
      RegisterScene("Enviro_Cat_Simon", new Action(Invoke_Enviro_Cat_Simon));
      RegisterScene("Enviro_Dog_Clementine", new Action(Invoke_Enviro_Dog_Clementine));
      RegisterScene("Enviro_Dog_Kiki", new Action(Invoke_Enviro_Dog_Kiki));
      RegisterScene("Enviro_Dog_Maple", new Action(Invoke_Enviro_Dog_Maple));
      RegisterScene("Enviro_Dog_Max", new Action(Invoke_Enviro_Dog_Max));
      RegisterScene("Enviro_Dog_Mina", new Action(Invoke_Enviro_Dog_Mina));
      RegisterScene("Enviro_HamletCurtains", new Action(Invoke_Enviro_HamletCurtains));
      RegisterScene("Enviro_HamletBed", new Action(Invoke_Enviro_HamletBed));
      RegisterScene("Enviro_LaertesBed", new Action(Invoke_Enviro_LaertesBed));
      RegisterScene("Enviro_PoloniusBed", new Action(Invoke_Enviro_PoloniusBed));
      RegisterScene("Enviro_GertrudeBed", new Action(Invoke_Enviro_GertrudeBed));
      RegisterScene("Enviro_GertrudeMirror", new Action(Invoke_Enviro_GertrudeMirror));
      RegisterScene("Enviro_LaertesBlades", new Action(Invoke_Enviro_LaertesBlades));
      RegisterScene("Enviro_Pond", new Action(Invoke_Enviro_Pond));
      RegisterScene("Enviro_Fountain", new Action(Invoke_Enviro_Fountain));
      RegisterScene("Enviro_GH_Statues", new Action(Invoke_Enviro_GH_Statues));
      RegisterScene("Enviro_GH_CoatOfArm", new Action(Invoke_Enviro_GH_CoatOfArm));
      // Locked-door keys are spread through this list rather than grouped, for example
      // Enviro_LockedDoor_Generic, Enviro_Locked_Bar and this one. Registration order follows this
      // source order and not any naming pattern, so a new key can go anywhere in the body.
      RegisterScene("Enviro_OpheliaLockedDoor", new Action(Invoke_Enviro_OpheliaLockedDoor));
      RegisterScene("Enviro_ShipNotPresent", new Action(Invoke_Enviro_ShipNotPresent));
      RegisterScene("Enviro_ShipLetter", new Action(Invoke_Enviro_ShipLetter));
      RegisterScene("Enviro_TownHouse", new Action(Invoke_Enviro_TownHouse));
      RegisterScene("Enviro_NotExit", new Action(Invoke_Enviro_NotExit));
      RegisterScene("Enviro_Wheel", new Action(Invoke_Enviro_Wheel));
      RegisterScene("Enviro_CellWindow", new Action(Invoke_Enviro_CellWindow));
      RegisterScene("Enviro_CellCot", new Action(Invoke_Enviro_CellCot));
      RegisterScene("Enviro_Locked_DadRoom", new Action(Invoke_Enviro_Locked_DadRoom));
      RegisterScene("Enviro_PoloniusBooks", new Action(Invoke_Enviro_PoloniusBooks));
      RegisterScene("Enviro_GuardTable5", new Action(Invoke_Enviro_GuardTable5));
      RegisterScene("Enviro_Grave_Elise", new Action(Invoke_Enviro_Grave_Elise));
      RegisterScene("Enviro_GH_Fireplace", new Action(Invoke_Enviro_GH_Fireplace));
      RegisterScene("Enviro_LockedDoor_Cell", new Action(Invoke_Enviro_LockedDoor_Cell));
      RegisterScene("Enviro_Alter", new Action(Invoke_Enviro_Alter));
      RegisterScene("Enviro_GertrudePlants", new Action(Invoke_Enviro_GertrudePlants));
      RegisterScene("Enviro_PoisonStash", new Action(Invoke_Enviro_PoisonStash));
      RegisterScene("Enviro_MurderDiary", new Action(Invoke_Enviro_MurderDiary));
      RegisterScene("Enviro_PoloniusFire", new Action(Invoke_Enviro_PoloniusFire));
      RegisterScene("Enviro_FortinbrasNotes", new Action(Invoke_Enviro_FortinbrasNotes));
      RegisterScene("Enviro_EliseDiary", new Action(Invoke_Enviro_EliseDiary));
      RegisterScene("Enviro_Well", new Action(Invoke_Enviro_Well));
      RegisterScene("Enviro_KingHamletPortrait", new Action(Invoke_Enviro_KingHamletPortrait));
      RegisterScene("Enviro_GertrudeFireplace", new Action(Invoke_Enviro_GertrudeFireplace));
      RegisterScene("Enviro_HamletFire", new Action(Invoke_Enviro_HamletFire));
      RegisterScene("Enviro_AstridPortrait", new Action(Invoke_Enviro_AstridPortrait));
      RegisterScene("Enviro_SaucyDiary", new Action(Invoke_Enviro_SaucyDiary));
      RegisterScene("Enviro_HamChest", new Action(Invoke_Enviro_HamChest));
      RegisterScene("Enviro_Foods", new Action(Invoke_Enviro_Foods));
      RegisterScene("Enviro_Stove", new Action(Invoke_Enviro_Stove));
      RegisterScene("Enviro_ObserveDresser", new Action(Invoke_Enviro_ObserveDresser));
      RegisterScene("Enviro_Locked_Grounds", new Action(Invoke_Enviro_Locked_Grounds));
      RegisterScene("Enviro_Locked_Docks", new Action(Invoke_Enviro_Locked_Docks));
      RegisterScene("Enviro_GuardWeapons", new Action(Invoke_Enviro_GuardWeapons));
      RegisterScene("Enviro_BedSleep", new Action(Invoke_Enviro_BedSleep));
      RegisterScene("Enviro_PoloniusDesk", new Action(Invoke_Enviro_PoloniusDesk));
      RegisterScene("Enviro_PoloniusChest", new Action(Invoke_Enviro_PoloniusChest));
      RegisterScene("Enviro_DeathReport", new Action(Invoke_Enviro_DeathReport));
      RegisterScene("Enviro_KingsHeritage", new Action(Invoke_Enviro_KingsHeritage));
      RegisterScene("Enviro_Shackdoor", new Action(Invoke_Enviro_Shackdoor));
      RegisterScene("Enviro_Locked_Hallway", new Action(Invoke_Enviro_Locked_Hallway));
      RegisterScene("Enviro_Locked_Downstairs", new Action(Invoke_Enviro_Locked_Downstairs));
      RegisterScene("Enviro_ClaudiusLockedDoor", new Action(Invoke_Enviro_ClaudiusLockedDoor));
      RegisterScene("Enviro_TownForbidden", new Action(Invoke_Enviro_TownForbidden));
      RegisterScene("Enviro_GertrudeLockedDoor", new Action(Invoke_Enviro_GertrudeLockedDoor));
      RegisterScene("Enviro_CellBucket", new Action(Invoke_Enviro_CellBucket));
      RegisterScene("Enviro_OthelloFire", new Action(Invoke_Enviro_OthelloFire));
      // Keys from here contain '$', which a C# identifier cannot hold. The method name therefore
      // replaces each '$' with a double underscore.
      // Spine_PoloniusQuestions$SC_SPINE_PoloniusInvite binds to
      // Invoke_Spine_PoloniusQuestions__SC_SPINE_PoloniusInvite, while the key itself keeps the
      // '$' form. The rule must be applied by hand when a '$' key is added or renamed.
      RegisterScene("Spine_PoloniusQuestions$SC_SPINE_PoloniusInvite", new Action(Invoke_Spine_PoloniusQuestions__SC_SPINE_PoloniusInvite));
      RegisterScene("VictoryDinner$SC_VictoryDinner", new Action(Invoke_VictoryDinner__SC_VictoryDinner));
      RegisterScene("Pond_Meetup$SC_Pond_Meetup", new Action(Invoke_Pond_Meetup__SC_Pond_Meetup));
      RegisterScene("Brit_Dead$SC_KillBrit", new Action(Invoke_Brit_Dead__SC_KillBrit));
      RegisterScene("KillGroup2_Trigger$SC_KillGroup2_Trigger", new Action(Invoke_KillGroup2_Trigger__SC_KillGroup2_Trigger));
      RegisterScene("DieGroup2$SC_DieGroup2", new Action(Invoke_DieGroup2__SC_DieGroup2));
      RegisterScene("KillGroup3_Trigger$SC_KillGroup3_Trigger", new Action(Invoke_KillGroup3_Trigger__SC_KillGroup3_Trigger));
      RegisterScene("DieGroup3$SC_DieGroup3", new Action(Invoke_DieGroup3__SC_DieGroup3));
      // Many of these keys share the text BK_Empty before the '$' and differ only after it.
      // BK_Empty$BK_SPINE_LaertesDefault and BK_Empty$BK_SPINE_HamletDefault are therefore
      // separate keys with separate methods. The shared prefix does not make them one
      // registration.
      RegisterScene("BK_Empty$BK_SPINE_LaertesDefault", new Action(Invoke_BK_Empty__BK_SPINE_LaertesDefault));
      RegisterScene("BK_Empty$BK_SPINE_HamletDefault", new Action(Invoke_BK_Empty__BK_SPINE_HamletDefault));
      RegisterScene("BK_Empty$BK_SPINE_PoloniusDefault", new Action(Invoke_BK_Empty__BK_SPINE_PoloniusDefault));
      RegisterScene("BK_Empty$BK_SPINE_GertrudeDefault", new Action(Invoke_BK_Empty__BK_SPINE_GertrudeDefault));
      RegisterScene("BK_Empty$BK_SPINE_ClaudiusDefault", new Action(Invoke_BK_Empty__BK_SPINE_ClaudiusDefault));
      RegisterScene("BK_Empty$BK_SPINE_BernardoDefault", new Action(Invoke_BK_Empty__BK_SPINE_BernardoDefault));
      RegisterScene("BK_Empty$BK_SPINE_IrmaDefault", new Action(Invoke_BK_Empty__BK_SPINE_IrmaDefault));
      RegisterScene("BK_Empty$BK_SPINE_BritDefault", new Action(Invoke_BK_Empty__BK_SPINE_BritDefault));
      RegisterScene("BK_Empty$BK_SPINE_MarcellusDefault", new Action(Invoke_BK_Empty__BK_SPINE_MarcellusDefault));
      RegisterScene("BK_Empty$BK_SPINE_HoratioDefault", new Action(Invoke_BK_Empty__BK_SPINE_HoratioDefault));
      RegisterScene("BK_Empty$BK_SPINE_RoseyDefault", new Action(Invoke_BK_Empty__BK_SPINE_RoseyDefault));
      RegisterScene("BK_Empty$BK_SPINE_GuildaDefault", new Action(Invoke_BK_Empty__BK_SPINE_GuildaDefault));
      // These BK_ keys differ from the BK_Empty ones before the '$' as well as after it. They
      // still map through the same '$'-to-double-underscore rule, so
      // BK_GhostGone$BK_SPINE_GhostDefault binds to Invoke_BK_GhostGone__BK_SPINE_GhostDefault.
      RegisterScene("BK_GhostGone$BK_SPINE_GhostDefault", new Action(Invoke_BK_GhostGone__BK_SPINE_GhostDefault));
      RegisterScene("BK_Empty$BK_SPINE_GertrudePresent", new Action(Invoke_BK_Empty__BK_SPINE_GertrudePresent));
      RegisterScene("BK_GhostAppear$BK_SPINE_GhostPresent", new Action(Invoke_BK_GhostAppear__BK_SPINE_GhostPresent));
      // These last two keys each contain two '$' signs and end in $0. Every '$' becomes a double
      // underscore in the method name, so StartingThingy$StartingThingy$0 binds to
      // Invoke_StartingThingy__StartingThingy__0 and keeps the trailing 0 as part of the name.
      RegisterScene("StartingThingy$StartingThingy$0", new Action(Invoke_StartingThingy__StartingThingy__0));
      // This is the 219th RegisterScene call in the body, the same number given to the base
      // constructor. When it returns, construction is complete and every key in this list is
      // registered against this instance.
      RegisterScene("Quince_End$SC_Quince_End$0", new Action(Invoke_Quince_End__SC_Quince_End__0));
    }
  }
