public partial class TutorialDataGenerated : Obbevo.Scripting.CodeGenerator.GeneratedInterpreterBase<Elsinore.Game.IScriptApi, Elsinore.Game.IStageDirectionApi> {
  /// <summary>
  /// Every allocated_ field is a private instance field set by its own initializer, so each
  /// TutorialDataGenerated object builds its own copies at construction and two instances never
  /// share them. Passing a value to the FSharpOption&lt;string&gt; constructor gives the F# Some
  /// case holding that string; no field here holds None, which F# represents as null. The numeric
  /// suffixes run from 0 to 112 in one sequence shared with the CompiledCnf fields, which is why
  /// the option series skips 46, 47, 90, 100 and 112.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_0 = new Microsoft.FSharp.Core.FSharpOption<string>("sad");
  /// <summary>
  /// Values are stored exactly as written, with case and underscores kept. Short lower-case words
  /// such as sad sit beside capitalised tokens such as Hamlet, and nothing here converts one form
  /// into the other.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_1 = new Microsoft.FSharp.Core.FSharpOption<string>("Hamlet");
  /// <summary>
  /// Multi-word values join their words with underscores and contain no spaces, so
  /// What_Is_It_Annoyed is held as one string, not as four separate ones.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_2 = new Microsoft.FSharp.Core.FSharpOption<string>("What_Is_It_Annoyed");
  /// <summary>
  /// Hamlet_Sad is a separate value from Hamlet in allocated_1 and from sad in allocated_0. No
  /// field is built from another, so editing one string leaves the others unchanged.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_3 = new Microsoft.FSharp.Core.FSharpOption<string>("Hamlet_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_4 = new Microsoft.FSharp.Core.FSharpOption<string>("I_Cant");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_5 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Queen");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_6 = new Microsoft.FSharp.Core.FSharpOption<string>("surprise");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_7 = new Microsoft.FSharp.Core.FSharpOption<string>("No_Warm");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_8 = new Microsoft.FSharp.Core.FSharpOption<string>("smile");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_9 = new Microsoft.FSharp.Core.FSharpOption<string>("angry");
  /// <summary>
  /// This value differs from Disgust in allocated_36 only in the case of its first letter. Under an
  /// ordinal, case-sensitive comparison the two are unequal, which is why each has its own field.
  /// Disgust_Long, Disgust_Intense, Disgusting and Ahh_Disgust are further distinct values, not
  /// forms derived from either.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_10 = new Microsoft.FSharp.Core.FSharpOption<string>("disgust");
  /// <summary>
  /// Field order does not group values by kind. Name-like tokens such as Horatio, Irma and
  /// Marcellus are interleaved with tokens such as Ahh and Hmm, so a value is found by searching
  /// for its string, not by its position or number.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_11 = new Microsoft.FSharp.Core.FSharpOption<string>("Horatio");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_12 = new Microsoft.FSharp.Core.FSharpOption<string>("Ahh");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_13 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Flirt");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_14 = new Microsoft.FSharp.Core.FSharpOption<string>("happy");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_15 = new Microsoft.FSharp.Core.FSharpOption<string>("Sigh_Relief");
  /// <summary>
  /// Hmm is one of nine values that begin with Hmm. The other eight add a suffix: _Flirt, _Unsure,
  /// _Bored, _Long, _Skeptic, _Skeptical, _Suspicious and _Dark. Each is written out in full in its
  /// own field, and Hmph is a different token that does not share the Hmm prefix.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_16 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_17 = new Microsoft.FSharp.Core.FSharpOption<string>("Chuckle");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_18 = new Microsoft.FSharp.Core.FSharpOption<string>("Irma");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_19 = new Microsoft.FSharp.Core.FSharpOption<string>("Yes");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_20 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Unsure");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_21 = new Microsoft.FSharp.Core.FSharpOption<string>("Feh");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_22 = new Microsoft.FSharp.Core.FSharpOption<string>("Marcellus");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_23 = new Microsoft.FSharp.Core.FSharpOption<string>("Gasp");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_24 = new Microsoft.FSharp.Core.FSharpOption<string>("Im_Sorry_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_25 = new Microsoft.FSharp.Core.FSharpOption<string>("No_Annoyed");
  /// <summary>
  /// Sigh is also the prefix of Sigh_Relief, Sigh_Tired, Sigh_Annoyed and Sigh_Intense. Each of
  /// those is a separate string, so an equality test against Sigh matches none of them.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_26 = new Microsoft.FSharp.Core.FSharpOption<string>("Sigh");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_27 = new Microsoft.FSharp.Core.FSharpOption<string>("Yeah_Well");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_28 = new Microsoft.FSharp.Core.FSharpOption<string>("Yes_Excited");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_29 = new Microsoft.FSharp.Core.FSharpOption<string>("I_See");
  /// <summary>
  /// Laugh, Laughter in allocated_69, Laughter_Nervous in allocated_97 and Ah_Laugh in allocated_78
  /// are four distinct values. Laugh is a prefix of the two Laughter strings, but it does not
  /// compare equal to either.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_30 = new Microsoft.FSharp.Core.FSharpOption<string>("Laugh");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_31 = new Microsoft.FSharp.Core.FSharpOption<string>("Laertes");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_32 = new Microsoft.FSharp.Core.FSharpOption<string>("What");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_33 = new Microsoft.FSharp.Core.FSharpOption<string>("Lady_Birgetta");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_34 = new Microsoft.FSharp.Core.FSharpOption<string>("Laertes_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_35 = new Microsoft.FSharp.Core.FSharpOption<string>("Sigh_Tired");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_36 = new Microsoft.FSharp.Core.FSharpOption<string>("Disgust");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_37 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Bored");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_38 = new Microsoft.FSharp.Core.FSharpOption<string>("No_Rediculous");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_39 = new Microsoft.FSharp.Core.FSharpOption<string>("Brit_Embarressed");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_40 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Lady_Not");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_41 = new Microsoft.FSharp.Core.FSharpOption<string>("Ah");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_42 = new Microsoft.FSharp.Core.FSharpOption<string>("Disgust_Long");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_43 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Lady");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_44 = new Microsoft.FSharp.Core.FSharpOption<string>("Wonderful_Happy");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_45 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmph");
  /// <summary>
  /// Each CompiledCnf field takes a jagged array. The outer array holds inner arrays, and each
  /// inner array holds CompiledLiteral values built from an int and a bool. Here the outer array
  /// has one inner array, and that inner array holds one literal, (30, true). Like the option
  /// fields, these arrays are allocated once per instance, when the object is constructed.
  /// </summary>
  private Obbevo.CompiledCnf allocated_46 = new Obbevo.CompiledCnf(new Obbevo.CompiledLiteral[][]{new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(30, true)}});
  /// <summary>
  /// This is the only CompiledCnf field with more than one inner array: it has two, each holding
  /// one literal, (1183, true) and then (1184, false). It is also the only one that mixes a true
  /// flag with a false one. The inner arrays keep the order written here.
  /// </summary>
  private Obbevo.CompiledCnf allocated_47 = new Obbevo.CompiledCnf(new Obbevo.CompiledLiteral[][]{new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(1183, true)}, new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(1184, false)}});
  /// <summary>
  /// The option series resumes at 48 after the two CompiledCnf fields. The value awkward follows
  /// the same lower-case style as sad, smile and angry.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_48 = new Microsoft.FSharp.Core.FSharpOption<string>("awkward");
  /// <summary>
  /// My_Lord is distinct from My_Lord_Formal, At_Once_My_Lord and Yes_My_Lord, just as My_Lady in
  /// allocated_43 is distinct from My_Lady_Not. Each variant is kept as a whole string in its own
  /// field.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_49 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Lord");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_50 = new Microsoft.FSharp.Core.FSharpOption<string>("Ahh_Happy");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_51 = new Microsoft.FSharp.Core.FSharpOption<string>("At_Once_My_Lord");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_52 = new Microsoft.FSharp.Core.FSharpOption<string>("Now_Then");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_53 = new Microsoft.FSharp.Core.FSharpOption<string>("My_King");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_54 = new Microsoft.FSharp.Core.FSharpOption<string>("smug");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_55 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Long");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_56 = new Microsoft.FSharp.Core.FSharpOption<string>("Absolutely_Not");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_57 = new Microsoft.FSharp.Core.FSharpOption<string>("What_Disbelief");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_58 = new Microsoft.FSharp.Core.FSharpOption<string>("Growl_Long");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_59 = new Microsoft.FSharp.Core.FSharpOption<string>("Disgust_Intense");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_60 = new Microsoft.FSharp.Core.FSharpOption<string>("Hamlet_Tired");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_61 = new Microsoft.FSharp.Core.FSharpOption<string>("Its_Pointless");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_62 = new Microsoft.FSharp.Core.FSharpOption<string>("Excellent");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_63 = new Microsoft.FSharp.Core.FSharpOption<string>("Of_Course_Warm");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_64 = new Microsoft.FSharp.Core.FSharpOption<string>("Ophelia");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_65 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Thanks");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_66 = new Microsoft.FSharp.Core.FSharpOption<string>("Hamlet_Quiet");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_67 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Skeptic");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_68 = new Microsoft.FSharp.Core.FSharpOption<string>("Laertes_Tease");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_69 = new Microsoft.FSharp.Core.FSharpOption<string>("Laughter");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_70 = new Microsoft.FSharp.Core.FSharpOption<string>("Father");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_71 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Son");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_72 = new Microsoft.FSharp.Core.FSharpOption<string>("Farewell");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_73 = new Microsoft.FSharp.Core.FSharpOption<string>("Be_Careful");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_74 = new Microsoft.FSharp.Core.FSharpOption<string>("Ophelia_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_75 = new Microsoft.FSharp.Core.FSharpOption<string>("Relief");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_76 = new Microsoft.FSharp.Core.FSharpOption<string>("Yes_Father_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_77 = new Microsoft.FSharp.Core.FSharpOption<string>("Sleep_Now");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_78 = new Microsoft.FSharp.Core.FSharpOption<string>("Ah_Laugh");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_79 = new Microsoft.FSharp.Core.FSharpOption<string>("Hamlet_Hate");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_80 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Dear_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_81 = new Microsoft.FSharp.Core.FSharpOption<string>("Please_Not");
  /// <summary>
  /// Hmm_Skeptical and Hmm_Skeptic in allocated_67 are both kept. They differ by two trailing
  /// characters and compare unequal, so each needs its own field.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_82 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Skeptical");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_83 = new Microsoft.FSharp.Core.FSharpOption<string>("Spare_me");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_84 = new Microsoft.FSharp.Core.FSharpOption<string>("Fool");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_85 = new Microsoft.FSharp.Core.FSharpOption<string>("Chuckle_Cruel");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_86 = new Microsoft.FSharp.Core.FSharpOption<string>("Captain");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_87 = new Microsoft.FSharp.Core.FSharpOption<string>("Ahh_Tired");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_88 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Suspicious");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_89 = new Microsoft.FSharp.Core.FSharpOption<string>("No_Shame");
  /// <summary>
  /// This field has the same shape as allocated_46, one inner array with one literal, and the same
  /// true flag. Only the integer differs: 66 here, 30 there.
  /// </summary>
  private Obbevo.CompiledCnf allocated_90 = new Obbevo.CompiledCnf(new Obbevo.CompiledLiteral[][]{new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(66, true)}});
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_91 = new Microsoft.FSharp.Core.FSharpOption<string>("Please_Sadder");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_92 = new Microsoft.FSharp.Core.FSharpOption<string>("This_Is_Hell");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_93 = new Microsoft.FSharp.Core.FSharpOption<string>("despair");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_94 = new Microsoft.FSharp.Core.FSharpOption<string>("Mother_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_95 = new Microsoft.FSharp.Core.FSharpOption<string>("Disgusting");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_96 = new Microsoft.FSharp.Core.FSharpOption<string>("Sigh_Annoyed");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_97 = new Microsoft.FSharp.Core.FSharpOption<string>("Laughter_Nervous");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_98 = new Microsoft.FSharp.Core.FSharpOption<string>("Ahh_Disgust");
  /// <summary>
  /// At twenty-two characters, Let_Us_Hear_The_Report is the longest value in the class. Like every
  /// other string field, it uses underscores and contains no spaces.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_99 = new Microsoft.FSharp.Core.FSharpOption<string>("Let_Us_Hear_The_Report");
  /// <summary>
  /// This field keeps the shape of one inner array holding one literal, but its flag is false, as
  /// in allocated_112. The flag is true in allocated_46 and allocated_90.
  /// </summary>
  private Obbevo.CompiledCnf allocated_100 = new Obbevo.CompiledCnf(new Obbevo.CompiledLiteral[][]{new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(2, false)}});
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_101 = new Microsoft.FSharp.Core.FSharpOption<string>("My_Lord_Formal");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_102 = new Microsoft.FSharp.Core.FSharpOption<string>("Fortinbras");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_103 = new Microsoft.FSharp.Core.FSharpOption<string>("Hmm_Dark");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_104 = new Microsoft.FSharp.Core.FSharpOption<string>("Yes_My_Lord");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_105 = new Microsoft.FSharp.Core.FSharpOption<string>("Dearest");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_106 = new Microsoft.FSharp.Core.FSharpOption<string>("Scoff");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_107 = new Microsoft.FSharp.Core.FSharpOption<string>("Sigh_Intense");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_108 = new Microsoft.FSharp.Core.FSharpOption<string>("Yes_Sad");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_109 = new Microsoft.FSharp.Core.FSharpOption<string>("Growl");
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_110 = new Microsoft.FSharp.Core.FSharpOption<string>("Are_You_Certain");
  /// <summary>
  /// Bernardo_Annoyed is the last FSharpOption field. Every option field from allocated_0 to here
  /// wraps a non-empty string.
  /// </summary>
  private Microsoft.FSharp.Core.FSharpOption<string> allocated_111 = new Microsoft.FSharp.Core.FSharpOption<string>("Bernardo_Annoyed");
  /// <summary>
  /// This is the last field and the fifth CompiledCnf. Four of the five hold exactly one literal;
  /// allocated_47 holds two.
  /// </summary>
  private Obbevo.CompiledCnf allocated_112 = new Obbevo.CompiledCnf(new Obbevo.CompiledLiteral[][]{new Obbevo.CompiledLiteral[]{new Obbevo.CompiledLiteral(58, false)}});
  /// <summary>
  /// Field initializers run before the base(227) call in C#, so every allocated_ field is already
  /// set when the base constructor runs, and when any Invoke_ method later runs through a delegate
  /// registered here. The argument 227 equals the number of RegisterScene calls in this body,
  /// counted from the first to the last. Each call pairs a string key with a System.Action built
  /// from an instance method group, so the delegate is bound to this object, and running it
  /// executes that method against this instance's fields.
  /// </summary>
  public TutorialDataGenerated() : base(227) {
    // Each key maps to a method named Invoke_ followed by the key, with every $ in the key written
    // as a double underscore. Keys without a $, like this one, copy the key unchanged. The ST_
    // keys run from here to ST_Murphy, 55 in all. Apart from this key and ST_Brit_Shattered, they
    // come in consecutive _Upset and _Shattered pairs for the same name.
    base.RegisterScene("ST_Generic_Upset_Female", new System.Action(Invoke_ST_Generic_Upset_Female));
    base.RegisterScene("ST_Hamlet_Upset", new System.Action(Invoke_ST_Hamlet_Upset));
    base.RegisterScene("ST_Hamlet_Shattered", new System.Action(Invoke_ST_Hamlet_Shattered));
    // The key ST_Brit_Shattered is registered with no ST_Brit_Upset key beside it.
    // ST_Generic_Upset_Female above is likewise registered alone, with no Shattered partner.
    base.RegisterScene("ST_Brit_Shattered", new System.Action(Invoke_ST_Brit_Shattered));
    base.RegisterScene("ST_Gertrude_Upset", new System.Action(Invoke_ST_Gertrude_Upset));
    base.RegisterScene("ST_Gertrude_Shattered", new System.Action(Invoke_ST_Gertrude_Shattered));
    base.RegisterScene("ST_Othello_Upset", new System.Action(Invoke_ST_Othello_Upset));
    base.RegisterScene("ST_Othello_Shattered", new System.Action(Invoke_ST_Othello_Shattered));
    base.RegisterScene("ST_Fortinbras_Upset", new System.Action(Invoke_ST_Fortinbras_Upset));
    base.RegisterScene("ST_Fortinbras_Shattered", new System.Action(Invoke_ST_Fortinbras_Shattered));
    base.RegisterScene("ST_Simona_Upset", new System.Action(Invoke_ST_Simona_Upset));
    base.RegisterScene("ST_Simona_Shattered", new System.Action(Invoke_ST_Simona_Shattered));
    base.RegisterScene("ST_Claudius_Upset", new System.Action(Invoke_ST_Claudius_Upset));
    base.RegisterScene("ST_Claudius_Shattered", new System.Action(Invoke_ST_Claudius_Shattered));
    base.RegisterScene("ST_Grace_Upset", new System.Action(Invoke_ST_Grace_Upset));
    base.RegisterScene("ST_Grace_Shattered", new System.Action(Invoke_ST_Grace_Shattered));
    base.RegisterScene("ST_Horatio_Upset", new System.Action(Invoke_ST_Horatio_Upset));
    base.RegisterScene("ST_Horatio_Shattered", new System.Action(Invoke_ST_Horatio_Shattered));
    base.RegisterScene("ST_Bernardo_Upset", new System.Action(Invoke_ST_Bernardo_Upset));
    base.RegisterScene("ST_Bernardo_Shattered", new System.Action(Invoke_ST_Bernardo_Shattered));
    base.RegisterScene("ST_Marcellus_Upset", new System.Action(Invoke_ST_Marcellus_Upset));
    base.RegisterScene("ST_Marcellus_Shattered", new System.Action(Invoke_ST_Marcellus_Shattered));
    base.RegisterScene("ST_Rosencrantz_Upset", new System.Action(Invoke_ST_Rosencrantz_Upset));
    base.RegisterScene("ST_Rosencrantz_Shattered", new System.Action(Invoke_ST_Rosencrantz_Shattered));
    // The Upset key here is spelled Guidenstern, while the Shattered key on the next call is
    // spelled Guildenstern. Each method name copies the spelling of its own key, so a text search
    // for one spelling finds only one of the pair.
    base.RegisterScene("ST_Guidenstern_Upset", new System.Action(Invoke_ST_Guidenstern_Upset));
    base.RegisterScene("ST_Guildenstern_Shattered", new System.Action(Invoke_ST_Guildenstern_Shattered));
    base.RegisterScene("ST_Polonius_Upset", new System.Action(Invoke_ST_Polonius_Upset));
    base.RegisterScene("ST_Polonius_Shattered", new System.Action(Invoke_ST_Polonius_Shattered));
    base.RegisterScene("ST_Laertes_Upset", new System.Action(Invoke_ST_Laertes_Upset));
    base.RegisterScene("ST_Laertes_Shattered", new System.Action(Invoke_ST_Laertes_Shattered));
    base.RegisterScene("ST_Irma_Upset", new System.Action(Invoke_ST_Irma_Upset));
    base.RegisterScene("ST_Irma_Shattered", new System.Action(Invoke_ST_Irma_Shattered));
    base.RegisterScene("ST_Quince_Upset", new System.Action(Invoke_ST_Quince_Upset));
    base.RegisterScene("ST_Quince_Shattered", new System.Action(Invoke_ST_Quince_Shattered));
    base.RegisterScene("ST_Ghost_Upset", new System.Action(Invoke_ST_Ghost_Upset));
    base.RegisterScene("ST_Ghost_Shattered", new System.Action(Invoke_ST_Ghost_Shattered));
    // From here to ST_Murphy, each key names a single entry rather than an Upset and Shattered
    // pair. Numeric suffixes such as _1 and _2 are just part of the key string; the constructor
    // does not use them as an index.
    base.RegisterScene("ST_Villager_1", new System.Action(Invoke_ST_Villager_1));
    base.RegisterScene("ST_Villager_2", new System.Action(Invoke_ST_Villager_2));
    base.RegisterScene("ST_Villager_3", new System.Action(Invoke_ST_Villager_3));
    base.RegisterScene("ST_Villager_4", new System.Action(Invoke_ST_Villager_4));
    base.RegisterScene("ST_Generic_Captain", new System.Action(Invoke_ST_Generic_Captain));
    base.RegisterScene("ST_Brigand_1", new System.Action(Invoke_ST_Brigand_1));
    base.RegisterScene("ST_Brigand_2", new System.Action(Invoke_ST_Brigand_2));
    base.RegisterScene("ST_Sailor_1", new System.Action(Invoke_ST_Sailor_1));
    base.RegisterScene("ST_Sailor_2", new System.Action(Invoke_ST_Sailor_2));
    base.RegisterScene("ST_Pirate_1", new System.Action(Invoke_ST_Pirate_1));
    base.RegisterScene("ST_Pirate_2", new System.Action(Invoke_ST_Pirate_2));
    base.RegisterScene("ST_Kubilius", new System.Action(Invoke_ST_Kubilius));
    base.RegisterScene("ST_Guard_Cygnus", new System.Action(Invoke_ST_Guard_Cygnus));
    base.RegisterScene("ST_Guard_2", new System.Action(Invoke_ST_Guard_2));
    base.RegisterScene("ST_Kistler", new System.Action(Invoke_ST_Kistler));
    base.RegisterScene("ST_McDonald", new System.Action(Invoke_ST_McDonald));
    base.RegisterScene("ST_Reynaldo", new System.Action(Invoke_ST_Reynaldo));
    base.RegisterScene("ST_Voltemand", new System.Action(Invoke_ST_Voltemand));
    base.RegisterScene("ST_Murphy", new System.Action(Invoke_ST_Murphy));
    // These ten keys all end in LaertesisLate (one spelled with a capital I) and start with a
    // lower-case character name. Their order is not alphabetical: hamlet comes first and brit
    // comes last.
    base.RegisterScene("hamlet_LaertesisLate", new System.Action(Invoke_hamlet_LaertesisLate));
    // This key is spelled LaertesIsLate with a capital I, while the other keys in the group use a
    // lower-case i. Its method name, Invoke_gertrude_LaertesIsLate, follows the same spelling.
    base.RegisterScene("gertrude_LaertesIsLate", new System.Action(Invoke_gertrude_LaertesIsLate));
    base.RegisterScene("claudius_LaertesisLate", new System.Action(Invoke_claudius_LaertesisLate));
    base.RegisterScene("bernardo_LaertesisLate", new System.Action(Invoke_bernardo_LaertesisLate));
    base.RegisterScene("horatio_LaertesisLate", new System.Action(Invoke_horatio_LaertesisLate));
    base.RegisterScene("irma_LaertesisLate", new System.Action(Invoke_irma_LaertesisLate));
    base.RegisterScene("polonius_LaertesisLate", new System.Action(Invoke_polonius_LaertesisLate));
    base.RegisterScene("marcellus_LaertesisLate", new System.Action(Invoke_marcellus_LaertesisLate));
    base.RegisterScene("laertes_LaertesisLate", new System.Action(Invoke_laertes_LaertesisLate));
    base.RegisterScene("brit_LaertesisLate", new System.Action(Invoke_brit_LaertesisLate));
    // These six HamletIsStaying keys are registered in alphabetical order of their prefixes, from
    // brit through claudius, gertrude, hamlet and horatio to irma.
    base.RegisterScene("brit_HamletIsStaying", new System.Action(Invoke_brit_HamletIsStaying));
    base.RegisterScene("claudius_HamletIsStaying", new System.Action(Invoke_claudius_HamletIsStaying));
    base.RegisterScene("gertrude_HamletIsStaying", new System.Action(Invoke_gertrude_HamletIsStaying));
    base.RegisterScene("hamlet_HamletIsStaying", new System.Action(Invoke_hamlet_HamletIsStaying));
    base.RegisterScene("horatio_HamletIsStaying", new System.Action(Invoke_horatio_HamletIsStaying));
    base.RegisterScene("irma_HamletIsStaying", new System.Action(Invoke_irma_HamletIsStaying));
    // The Enviro_ keys begin here and run without a break to Enviro_OthelloFire, 122 registrations
    // in all. Like every other key, each is paired with an Invoke_ method of the same name.
    base.RegisterScene("Enviro_ToGraveyard", new System.Action(Invoke_Enviro_ToGraveyard));
    // Enviro_GuardTable and the numbered keys Enviro_GuardTable1 to Enviro_GuardTable5 are six
    // different strings. Five of them are registered in this section, and Enviro_GuardTable5 comes
    // later, after Enviro_Grave_Elise.
    base.RegisterScene("Enviro_GuardTable", new System.Action(Invoke_Enviro_GuardTable));
    // Enviro_Grave_ keys are registered one after another from here to Enviro_Grave_Generic,
    // sixteen in a row. One more, Enviro_Grave_Elise, is registered later among the other Enviro_
    // keys.
    base.RegisterScene("Enviro_Grave_Phil", new System.Action(Invoke_Enviro_Grave_Phil));
    base.RegisterScene("Enviro_Grave_Mark", new System.Action(Invoke_Enviro_Grave_Mark));
    base.RegisterScene("Enviro_Grave_Max", new System.Action(Invoke_Enviro_Grave_Max));
    base.RegisterScene("Enviro_Grave_KD", new System.Action(Invoke_Enviro_Grave_KD));
    base.RegisterScene("Enviro_Grave_Chris", new System.Action(Invoke_Enviro_Grave_Chris));
    base.RegisterScene("Enviro_Grave_Grace", new System.Action(Invoke_Enviro_Grave_Grace));
    base.RegisterScene("Enviro_Grave_Bryant", new System.Action(Invoke_Enviro_Grave_Bryant));
    base.RegisterScene("Enviro_Grave_Joanne", new System.Action(Invoke_Enviro_Grave_Joanne));
    base.RegisterScene("Enviro_Grave_Sarah", new System.Action(Invoke_Enviro_Grave_Sarah));
    base.RegisterScene("Enviro_Grave_Kris", new System.Action(Invoke_Enviro_Grave_Kris));
    base.RegisterScene("Enviro_Grave_Jesse", new System.Action(Invoke_Enviro_Grave_Jesse));
    base.RegisterScene("Enviro_Grave_Sunny", new System.Action(Invoke_Enviro_Grave_Sunny));
    base.RegisterScene("Enviro_Grave_Yorick", new System.Action(Invoke_Enviro_Grave_Yorick));
    base.RegisterScene("Enviro_Grave_Hamlet", new System.Action(Invoke_Enviro_Grave_Hamlet));
    base.RegisterScene("Enviro_Grave_Simona", new System.Action(Invoke_Enviro_Grave_Simona));
    base.RegisterScene("Enviro_Grave_Generic", new System.Action(Invoke_Enviro_Grave_Generic));
    base.RegisterScene("Enviro_ObserveDesk", new System.Action(Invoke_Enviro_ObserveDesk));
    base.RegisterScene("Enviro_ObserveTable", new System.Action(Invoke_Enviro_ObserveTable));
    // Locked-door keys use two prefixes, Enviro_LockedDoor_ and Enviro_Locked_, and they are not
    // all registered together. Enviro_Locked_Hallway, Enviro_Locked_Downstairs,
    // Enviro_Locked_DadRoom, Enviro_LockedDoor_Cell, Enviro_Locked_Docks and Enviro_Locked_Grounds
    // follow later. Enviro_OpheliaLockedDoor, Enviro_ClaudiusLockedDoor and
    // Enviro_GertrudeLockedDoor put the word LockedDoor after the name instead.
    base.RegisterScene("Enviro_LockedDoor_Generic", new System.Action(Invoke_Enviro_LockedDoor_Generic));
    base.RegisterScene("Enviro_Locked_CourtyardSouth", new System.Action(Invoke_Enviro_Locked_CourtyardSouth));
    base.RegisterScene("Enviro_Locked_Guards", new System.Action(Invoke_Enviro_Locked_Guards));
    base.RegisterScene("Enviro_Locked_BroRoom", new System.Action(Invoke_Enviro_Locked_BroRoom));
    base.RegisterScene("Enviro_Locked_HamRoom", new System.Action(Invoke_Enviro_Locked_HamRoom));
    base.RegisterScene("Enviro_Locked_Bar", new System.Action(Invoke_Enviro_Locked_Bar));
    base.RegisterScene("Enviro_Plates", new System.Action(Invoke_Enviro_Plates));
    base.RegisterScene("Enviro_Pans", new System.Action(Invoke_Enviro_Pans));
    base.RegisterScene("Enviro_Cot", new System.Action(Invoke_Enviro_Cot));
    base.RegisterScene("Enviro_GuardTable1", new System.Action(Invoke_Enviro_GuardTable1));
    base.RegisterScene("Enviro_GuardTable2", new System.Action(Invoke_Enviro_GuardTable2));
    base.RegisterScene("Enviro_GuardTable3", new System.Action(Invoke_Enviro_GuardTable3));
    base.RegisterScene("Enviro_GuardTable4", new System.Action(Invoke_Enviro_GuardTable4));
    // Portrait keys are split up. The five Enviro_BackerBook keys sit between this one and the
    // next portrait, and Enviro_KingHamletPortrait and Enviro_AstridPortrait are registered well
    // after the rest.
    base.RegisterScene("Enviro_ElisePortrait", new System.Action(Invoke_Enviro_ElisePortrait));
    base.RegisterScene("Enviro_BackerBook1", new System.Action(Invoke_Enviro_BackerBook1));
    base.RegisterScene("Enviro_BackerBook2", new System.Action(Invoke_Enviro_BackerBook2));
    base.RegisterScene("Enviro_BackerBook3", new System.Action(Invoke_Enviro_BackerBook3));
    base.RegisterScene("Enviro_BackerBook4", new System.Action(Invoke_Enviro_BackerBook4));
    base.RegisterScene("Enviro_BackerBook5", new System.Action(Invoke_Enviro_BackerBook5));
    base.RegisterScene("Enviro_EdithPortrait", new System.Action(Invoke_Enviro_EdithPortrait));
    base.RegisterScene("Enviro_MissingPortrait", new System.Action(Invoke_Enviro_MissingPortrait));
    base.RegisterScene("Enviro_BeatricePortrait", new System.Action(Invoke_Enviro_BeatricePortrait));
    base.RegisterScene("Enviro_LandscapePortrait", new System.Action(Invoke_Enviro_LandscapePortrait));
    base.RegisterScene("Enviro_Backer1Portrait", new System.Action(Invoke_Enviro_Backer1Portrait));
    base.RegisterScene("Enviro_Backer2Portrait", new System.Action(Invoke_Enviro_Backer2Portrait));
    base.RegisterScene("Enviro_Backer3Portrait", new System.Action(Invoke_Enviro_Backer3Portrait));
    base.RegisterScene("Enviro_GertrudePortrait", new System.Action(Invoke_Enviro_GertrudePortrait));
    base.RegisterScene("Enviro_AlexPortrait", new System.Action(Invoke_Enviro_AlexPortrait));
    base.RegisterScene("Enviro_MiscPortrait1", new System.Action(Invoke_Enviro_MiscPortrait1));
    base.RegisterScene("Enviro_MiscPortrait2", new System.Action(Invoke_Enviro_MiscPortrait2));
    // Nine Enviro_Cat_ keys are followed directly by five Enviro_Dog_ keys. Each animal has its
    // own key and its own method.
    base.RegisterScene("Enviro_Cat_Cleocatra", new System.Action(Invoke_Enviro_Cat_Cleocatra));
    base.RegisterScene("Enviro_Cat_Echo", new System.Action(Invoke_Enviro_Cat_Echo));
    base.RegisterScene("Enviro_Cat_Edgar", new System.Action(Invoke_Enviro_Cat_Edgar));
    base.RegisterScene("Enviro_Cat_Junior", new System.Action(Invoke_Enviro_Cat_Junior));
    base.RegisterScene("Enviro_Cat_Marellow", new System.Action(Invoke_Enviro_Cat_Marellow));
    base.RegisterScene("Enviro_Cat_Maxine", new System.Action(Invoke_Enviro_Cat_Maxine));
    base.RegisterScene("Enviro_Cat_Misty", new System.Action(Invoke_Enviro_Cat_Misty));
    base.RegisterScene("Enviro_Cat_Oedipuss", new System.Action(Invoke_Enviro_Cat_Oedipuss));
    base.RegisterScene("Enviro_Cat_Simon", new System.Action(Invoke_Enviro_Cat_Simon));
    base.RegisterScene("Enviro_Dog_Clementine", new System.Action(Invoke_Enviro_Dog_Clementine));
    base.RegisterScene("Enviro_Dog_Kiki", new System.Action(Invoke_Enviro_Dog_Kiki));
    base.RegisterScene("Enviro_Dog_Maple", new System.Action(Invoke_Enviro_Dog_Maple));
    base.RegisterScene("Enviro_Dog_Max", new System.Action(Invoke_Enviro_Dog_Max));
    base.RegisterScene("Enviro_Dog_Mina", new System.Action(Invoke_Enviro_Dog_Mina));
    base.RegisterScene("Enviro_HamletCurtains", new System.Action(Invoke_Enviro_HamletCurtains));
    base.RegisterScene("Enviro_HamletBed", new System.Action(Invoke_Enviro_HamletBed));
    base.RegisterScene("Enviro_LaertesBed", new System.Action(Invoke_Enviro_LaertesBed));
    base.RegisterScene("Enviro_PoloniusBed", new System.Action(Invoke_Enviro_PoloniusBed));
    base.RegisterScene("Enviro_GertrudeBed", new System.Action(Invoke_Enviro_GertrudeBed));
    base.RegisterScene("Enviro_GertrudeMirror", new System.Action(Invoke_Enviro_GertrudeMirror));
    base.RegisterScene("Enviro_LaertesBlades", new System.Action(Invoke_Enviro_LaertesBlades));
    base.RegisterScene("Enviro_Pond", new System.Action(Invoke_Enviro_Pond));
    base.RegisterScene("Enviro_Fountain", new System.Action(Invoke_Enviro_Fountain));
    base.RegisterScene("Enviro_GH_Statues", new System.Action(Invoke_Enviro_GH_Statues));
    base.RegisterScene("Enviro_GH_CoatOfArm", new System.Action(Invoke_Enviro_GH_CoatOfArm));
    base.RegisterScene("Enviro_OpheliaLockedDoor", new System.Action(Invoke_Enviro_OpheliaLockedDoor));
    // Enviro_ShipNotPresent and Enviro_ShipLetter are separate keys with separate methods,
    // registered next to each other.
    base.RegisterScene("Enviro_ShipNotPresent", new System.Action(Invoke_Enviro_ShipNotPresent));
    base.RegisterScene("Enviro_ShipLetter", new System.Action(Invoke_Enviro_ShipLetter));
    base.RegisterScene("Enviro_TownHouse", new System.Action(Invoke_Enviro_TownHouse));
    base.RegisterScene("Enviro_NotExit", new System.Action(Invoke_Enviro_NotExit));
    base.RegisterScene("Enviro_Wheel", new System.Action(Invoke_Enviro_Wheel));
    base.RegisterScene("Enviro_CellWindow", new System.Action(Invoke_Enviro_CellWindow));
    base.RegisterScene("Enviro_CellCot", new System.Action(Invoke_Enviro_CellCot));
    base.RegisterScene("Enviro_Locked_Hallway", new System.Action(Invoke_Enviro_Locked_Hallway));
    base.RegisterScene("Enviro_Locked_Downstairs", new System.Action(Invoke_Enviro_Locked_Downstairs));
    base.RegisterScene("Enviro_GH_Fireplace", new System.Action(Invoke_Enviro_GH_Fireplace));
    base.RegisterScene("Enviro_PoloniusBooks", new System.Action(Invoke_Enviro_PoloniusBooks));
    base.RegisterScene("Enviro_Grave_Elise", new System.Action(Invoke_Enviro_Grave_Elise));
    // Enviro_GuardTable5 is registered apart from Enviro_GuardTable1 to Enviro_GuardTable4, which
    // were registered earlier in one run.
    base.RegisterScene("Enviro_GuardTable5", new System.Action(Invoke_Enviro_GuardTable5));
    base.RegisterScene("Enviro_Locked_DadRoom", new System.Action(Invoke_Enviro_Locked_DadRoom));
    base.RegisterScene("Enviro_LockedDoor_Cell", new System.Action(Invoke_Enviro_LockedDoor_Cell));
    base.RegisterScene("Enviro_Locked_Docks", new System.Action(Invoke_Enviro_Locked_Docks));
    base.RegisterScene("Enviro_Alter", new System.Action(Invoke_Enviro_Alter));
    base.RegisterScene("Enviro_GertrudePlants", new System.Action(Invoke_Enviro_GertrudePlants));
    base.RegisterScene("Enviro_PoisonStash", new System.Action(Invoke_Enviro_PoisonStash));
    base.RegisterScene("Enviro_MurderDiary", new System.Action(Invoke_Enviro_MurderDiary));
    base.RegisterScene("Enviro_PoloniusFire", new System.Action(Invoke_Enviro_PoloniusFire));
    base.RegisterScene("Enviro_FortinbrasNotes", new System.Action(Invoke_Enviro_FortinbrasNotes));
    base.RegisterScene("Enviro_EliseDiary", new System.Action(Invoke_Enviro_EliseDiary));
    base.RegisterScene("Enviro_Well", new System.Action(Invoke_Enviro_Well));
    base.RegisterScene("Enviro_KingHamletPortrait", new System.Action(Invoke_Enviro_KingHamletPortrait));
    base.RegisterScene("Enviro_GertrudeFireplace", new System.Action(Invoke_Enviro_GertrudeFireplace));
    base.RegisterScene("Enviro_HamletFire", new System.Action(Invoke_Enviro_HamletFire));
    base.RegisterScene("Enviro_AstridPortrait", new System.Action(Invoke_Enviro_AstridPortrait));
    base.RegisterScene("Enviro_SaucyDiary", new System.Action(Invoke_Enviro_SaucyDiary));
    base.RegisterScene("Enviro_HamChest", new System.Action(Invoke_Enviro_HamChest));
    base.RegisterScene("Enviro_Foods", new System.Action(Invoke_Enviro_Foods));
    base.RegisterScene("Enviro_Stove", new System.Action(Invoke_Enviro_Stove));
    base.RegisterScene("Enviro_ObserveDresser", new System.Action(Invoke_Enviro_ObserveDresser));
    base.RegisterScene("Enviro_GuardWeapons", new System.Action(Invoke_Enviro_GuardWeapons));
    base.RegisterScene("Enviro_BedSleep", new System.Action(Invoke_Enviro_BedSleep));
    base.RegisterScene("Enviro_Locked_Grounds", new System.Action(Invoke_Enviro_Locked_Grounds));
    base.RegisterScene("Enviro_PoloniusDesk", new System.Action(Invoke_Enviro_PoloniusDesk));
    base.RegisterScene("Enviro_PoloniusChest", new System.Action(Invoke_Enviro_PoloniusChest));
    base.RegisterScene("Enviro_DeathReport", new System.Action(Invoke_Enviro_DeathReport));
    base.RegisterScene("Enviro_KingsHeritage", new System.Action(Invoke_Enviro_KingsHeritage));
    base.RegisterScene("Enviro_Shackdoor", new System.Action(Invoke_Enviro_Shackdoor));
    base.RegisterScene("Enviro_ClaudiusLockedDoor", new System.Action(Invoke_Enviro_ClaudiusLockedDoor));
    base.RegisterScene("Enviro_TownForbidden", new System.Action(Invoke_Enviro_TownForbidden));
    base.RegisterScene("Enviro_GertrudeLockedDoor", new System.Action(Invoke_Enviro_GertrudeLockedDoor));
    base.RegisterScene("Enviro_CellBucket", new System.Action(Invoke_Enviro_CellBucket));
    // Enviro_OthelloFire is the last Enviro_ key. Every registration after it uses a key
    // containing at least one $.
    base.RegisterScene("Enviro_OthelloFire", new System.Action(Invoke_Enviro_OthelloFire));
    // From here on, every key contains one or more $ separators. Each separator becomes a double
    // underscore in the method name, so initialize$initialization_event maps to
    // Invoke_initialize__initialization_event.
    base.RegisterScene("initialize$initialization_event", new System.Action(Invoke_initialize__initialization_event));
    // In this key and the ones that follow up to Ophelia_UpStairs, the part before the $ repeats
    // the part after it.
    base.RegisterScene("MeetingEnd$MeetingEnd", new System.Action(Invoke_MeetingEnd__MeetingEnd));
    base.RegisterScene("LaertesEndingSetup$LaertesEndingSetup", new System.Action(Invoke_LaertesEndingSetup__LaertesEndingSetup));
    base.RegisterScene("StartingThingy$StartingThingy", new System.Action(Invoke_StartingThingy__StartingThingy));
    base.RegisterScene("Ophelia_GoneToFar$Ophelia_GoneToFar", new System.Action(Invoke_Ophelia_GoneToFar__Ophelia_GoneToFar));
    base.RegisterScene("Ophelia_GoneToFar2$Ophelia_GoneToFar2", new System.Action(Invoke_Ophelia_GoneToFar2__Ophelia_GoneToFar2));
    base.RegisterScene("Ophelia_UpStairs$Ophelia_UpStairs", new System.Action(Invoke_Ophelia_UpStairs__Ophelia_UpStairs));
    // Nine keys share the first part BK_Empty and differ only after the $, each ending in a
    // BK_SPINE_ name. The tenth key, BK_StartMove$BK_SPINE_HoratioDefault, uses a different first
    // part.
    base.RegisterScene("BK_Empty$BK_SPINE_LaertesDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_LaertesDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_HamletDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_HamletDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_PoloniusDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_PoloniusDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_GertrudeDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_GertrudeDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_ClaudiusDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_ClaudiusDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_BernardoDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_BernardoDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_IrmaDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_IrmaDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_BritDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_BritDefault));
    base.RegisterScene("BK_Empty$BK_SPINE_MarcellusDefault", new System.Action(Invoke_BK_Empty__BK_SPINE_MarcellusDefault));
    base.RegisterScene("BK_StartMove$BK_SPINE_HoratioDefault", new System.Action(Invoke_BK_StartMove__BK_SPINE_HoratioDefault));
    // Keys with three $-separated parts end in a number. This group covers party$party$0 to
    // party$party$4, five keys registered in ascending order, each with its own method.
    base.RegisterScene("party$party$0", new System.Action(Invoke_party__party__0));
    base.RegisterScene("party$party$1", new System.Action(Invoke_party__party__1));
    base.RegisterScene("party$party$2", new System.Action(Invoke_party__party__2));
    base.RegisterScene("party$party$3", new System.Action(Invoke_party__party__3));
    base.RegisterScene("party$party$4", new System.Action(Invoke_party__party__4));
    // Unlike the other three-part groups, this one has different first and second parts,
    // IrmaToKitchen and IrmaInKitchen. It has four keys, numbered 0 to 3.
    base.RegisterScene("IrmaToKitchen$IrmaInKitchen$0", new System.Action(Invoke_IrmaToKitchen__IrmaInKitchen__0));
    base.RegisterScene("IrmaToKitchen$IrmaInKitchen$1", new System.Action(Invoke_IrmaToKitchen__IrmaInKitchen__1));
    base.RegisterScene("IrmaToKitchen$IrmaInKitchen$2", new System.Action(Invoke_IrmaToKitchen__IrmaInKitchen__2));
    base.RegisterScene("IrmaToKitchen$IrmaInKitchen$3", new System.Action(Invoke_IrmaToKitchen__IrmaInKitchen__3));
    // The ClaudiusWarMeeting group has five keys, numbered 0 to 4, with the name repeated in the
    // first two parts.
    base.RegisterScene("ClaudiusWarMeeting$ClaudiusWarMeeting$0", new System.Action(Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__0));
    base.RegisterScene("ClaudiusWarMeeting$ClaudiusWarMeeting$1", new System.Action(Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__1));
    base.RegisterScene("ClaudiusWarMeeting$ClaudiusWarMeeting$2", new System.Action(Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__2));
    base.RegisterScene("ClaudiusWarMeeting$ClaudiusWarMeeting$3", new System.Action(Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__3));
    base.RegisterScene("ClaudiusWarMeeting$ClaudiusWarMeeting$4", new System.Action(Invoke_ClaudiusWarMeeting__ClaudiusWarMeeting__4));
    // The HamletOnWalls group has three keys, numbered 0 to 2. It is the last group in the
    // constructor.
    base.RegisterScene("HamletOnWalls$HamletOnWalls$0", new System.Action(Invoke_HamletOnWalls__HamletOnWalls__0));
    base.RegisterScene("HamletOnWalls$HamletOnWalls$1", new System.Action(Invoke_HamletOnWalls__HamletOnWalls__1));
    // This is the last of the 227 RegisterScene calls. The constructor ends here.
    base.RegisterScene("HamletOnWalls$HamletOnWalls$2", new System.Action(Invoke_HamletOnWalls__HamletOnWalls__2));
  }
}
