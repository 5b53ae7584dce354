/*
 * Builds one scripted scene in which bernardo addresses the gathered court about recent deaths. It
 * queues stage directions, dialogue lines and placeholder steps through addStage, addDialogue and
 * addNop, in the order they are called. Flags read through holds decide which announcement blocks
 * are queued. IsCharacterObserving decides, per character, whether a reaction line or animation is
 * queued or a placeholder takes its place. assertLogic and incrementLogic are called with numeric
 * ids along the branches taken, and the class is partial, so this method shares the interpreter
 * state of GeneratedInterpreterBase with the other generated methods.
 */
using Obbevo.Scripting;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	/// <summary>
	/// Has three outcomes chosen at the top. If allocated_2289 holds, the full announcement is
	/// queued; otherwise, if allocated_350 holds, ophelia gets one refusal line; otherwise she gets
	/// a different refusal line. Whichever outcome is chosen, the same closing steps are queued
	/// afterwards: ReappearCharacters, the fixed assertLogic calls, and the player-attending and
	/// observer checks.
	/// </summary>
	public void Invoke_DEATHREACT_All__SC_DEATHREACT_All_Queen__1()
	{
		// Everything up to the matching else is the announcement itself. When allocated_2289 is
		// false, no fade, teleport, music or reaction steps are queued at all.
		if (holds(allocated_2289))
		{
			// The teleports, music change and ReappearCharacters are queued between a one-second
			// FadeTo black and a one-second FadeFrom black. This puts ophelia and bernardo on
			// their crowd markers while the screen is dark, so moving any of these steps out of
			// that span would change what is seen on screen.
			addStage(StageDirectionBlockType.Default, _stageApi.FadeTo(FadeColor.Black, 1f));
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("ophelia"), new StageMarkerId("CourtyardSouth_crowd_oph")));
			addStage(StageDirectionBlockType.Default, _stageApi.PlayMusic(new MusicStateId("M_Nothing")));
			addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("bernardo"), new StageMarkerId("CourtyardSouth_crowd14")));
			addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
			addStage(StageDirectionBlockType.Default, _stageApi.FadeFrom(FadeColor.Black, 1f));
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Apologies, ladies and gentlemen, for disturbing you.")));
			// The same allocated_2290 flag is read again near the end of the block to add the
			// closing apology. A run that opens with the emergency wording therefore also ends
			// with the apology, while a run that opens with the spy update does not.
			if (holds(allocated_2290))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "There have been some... troubling circumstances. The castle is in a state of emergency until my men and I are able to investigate thoroughly.")));
			}
			else
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I have an important update regarding the alleged spy in our midst.")));
			}
			// Some reaction steps are queued with a name tag in the third argument. Others pass a
			// one-element array of tag names in the fourth argument. This 0.5-second delay carries
			// the tag "startdelay", which the polonius and brit reactions below refer to.
			addStage(StageDirectionBlockType.No, _stageApi.Delay(0.5f), FSharpOption<string>.Some("startdelay"));
			// Each crowd reaction follows one pattern. If the character is observing, a Play step
			// with an animation id is queued. If not, addNop is queued with the same tag or tag
			// list. Either way, a tag such as "gertrudescared" is created on both paths, and later
			// steps that list it always have a step carrying that tag.
			if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("marcellus"), new AnimParamId("am_startled")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_denial")), FSharpOption<string>.Some("gertrudescared"));
			}
			else
			{
				addNop(FSharpOption<string>.Some("gertrudescared"));
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_step_back")), FSharpOption<string>.Some("hamletscared"));
			}
			else
			{
				addNop(FSharpOption<string>.Some("hamletscared"));
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				// The fourth argument names the tag created by the delay step at "startdelay".
				// Both polonius's reaction here and brit's reaction that follows refer to it,
				// including through their addNop fallbacks.
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_rub_brow")), null, new string[1]
				{
					"startdelay"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"startdelay"
				});
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_step_back")), null, new string[1]
				{
					"startdelay"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"startdelay"
				});
			}
			// A second delay, 2.5 seconds and tagged "poloniusdelay", is queued after the first
			// round of reactions. The polonius and rosencrantz return-to-pose steps further down
			// list this tag.
			addStage(StageDirectionBlockType.No, _stageApi.Delay(2.5f), FSharpOption<string>.Some("poloniusdelay"));
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_horrified")));
			}
			else
			{
				addNop();
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("guildenstern"), new AnimParamId("am_startled")), FSharpOption<string>.Some("guildascared"));
			}
			else
			{
				addNop(FSharpOption<string>.Some("guildascared"));
			}
			// This second gertrude step returns her to a neutral pose. It lists "gertrudescared",
			// the tag set by her first reaction or by its placeholder. brit's stand step below
			// lists the same tag.
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("gertrude"), new AnimParamId("am_neutral")), null, new string[1]
				{
					"gertrudescared"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"gertrudescared"
				});
			}
			// hamlet's return to standing lists "guildascared", which is the tag of guildenstern's
			// reaction just above, not the tag of hamlet's own earlier reaction.
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("hamlet"), new AnimParamId("am_stand")), null, new string[1]
				{
					"guildascared"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"guildascared"
				});
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("polonius"), new AnimParamId("am_neutral")), null, new string[1]
				{
					"poloniusdelay"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"poloniusdelay"
				});
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("rosencrantz"), new AnimParamId("am_stand")), null, new string[1]
				{
					"poloniusdelay"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"poloniusdelay"
				});
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("brit"), new AnimParamId("am_stand")), null, new string[1]
				{
					"gertrudescared"
				});
			}
			else
			{
				addNop(null, new string[1]
				{
					"gertrudescared"
				});
			}
			// Announcement block whose lines report the King's death. allocated_1340 is read three
			// times inside it: to pick which gertrude-related assertLogic id is called, to choose
			// the wording of the Prince branch, and to decide whether the succession exchange with
			// hamlet is queued.
			if (holds(allocated_1339))
			{
				if (holds(allocated_1340))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
					{
						assertLogic(3988);
					}
				}
				else if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
				{
					assertLogic(3929);
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "The King has passed.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "As a result, no festivals or celebration will be observed for some days. His loss is keenly felt by us all, I'm certain.")));
				// This else-if chain queues at most one explanation of the death, and the first
				// flag that holds wins. For example, if allocated_2291 is false and allocated_2294
				// holds, the Prince wording is queued and then assertLogic(94). allocated_1340
				// only decides whether bernardo defers to hamlet or gives the shorter combined
				// line. If no flag in the chain holds, the generic "still attempting" line is
				// queued.
				if (holds(allocated_2291))
				{
					if (holds(allocated_1500))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It was a horrible accident. I ask all of you to give Her Majesty space to heal and grieve at this time.")));
					}
					else
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "It appears Her Majesty raised a weapon against him. I'm still trying to understand why this took place.")));
					}
					if (holds(allocated_2292))
					{
						assertLogic(44);
					}
					else if (holds(allocated_2293))
					{
						assertLogic(43);
					}
				}
				else if (holds(allocated_2294))
				{
					if (holds(allocated_1340))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His Majesty and the Prince... well, I'll leave it to His Highness to describe what transpired between them.")));
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Needless to say, it was a tragic accident. We shall all mourn him deeply.")));
					}
					else
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His Majesty and the Prince... well. Needless to say, it was a tragic accident. We shall all mourn him deeply.")));
					}
					assertLogic(94);
				}
				else if (holds(allocated_2295))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "He was murdered by an unknown assailant. We have no context at this time.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Still, I believe there is little immediate threat of danger to the rest of us. I'll announce information as I obtain it.")));
					if (holds(allocated_2296))
					{
						assertLogic(8);
					}
					else
					{
						assertLogic(7);
					}
				}
				else if (holds(allocated_2297))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "As most of you have no doubt heard by now, the King and Queen became suddenly ill in the middle of their meal, and died shortly afterwards.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We confirmed that Irma had poisoned them both. She confessed immediately, and has been imprisoned and formally sentenced for her crime.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "May God rest their souls.")));
				}
				else
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We're still attempting to get to the bottom of what happened.")));
				}
				// Crowd reactions to the King's news are queued in a fixed order: marcellus, brit,
				// hamlet, gertrude, polonius. Each one is queued only when that character is
				// observing, so any of them may be absent without the others shifting.
				if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("marcellus", allocated_0, null, "This is 'orrible. I canna' believe it.")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("brit", allocated_0, null, "(He's really dead.)")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "Good riddance, I say.")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", allocated_15, null, "...")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_48, null, "H-his majesty?")));
					}
					else
					{
						addNop();
					}
				}
				// Succession talk is queued here. With allocated_1340, bernardo raises hamlet's
				// interim duties, and the exchange with hamlet is queued only if hamlet is
				// observing. Whether or not hamlet is observing, the assertLogic calls after that
				// exchange still run, and 570 is called on every run through this branch. With
				// allocated_2298 instead, only bernardo's two lines about a vacant throne are
				// queued.
				if (holds(allocated_1340))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The nobility will soon meet to arrange a vote. In the interim, by our custom, Hamlet would traditionally carry on the duties his uncle leaves behind.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
					{
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addStage(StageDirectionBlockType.Default, _stageApi.LookAt(new CharacterId("bernardo"), new CharacterId("hamlet")));
						}
						else
						{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "...")));
						}
						else
						{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "My lord, are you prepared for that?")));
						// A three-second Default delay sits between bernardo's question and
						// hamlet's first answer. Removing it would queue the reply directly after
						// the question.
						addStage(StageDirectionBlockType.Default, _stageApi.Delay(3f));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I—if that's what I must do.")));
						}
						else
						{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "I need—some time to think about it.")));
						}
						else
						{
							addNop();
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", null, null, "But I think my own father would have wanted this of me. For me to take the throne.")));
						}
						else
						{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "You don't <i>have</i> to do this, my Prince.")));
						if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "Please. Just give me time.")));
						}
						else
						{
							addNop();
						}
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Of course. As you wish.")));
						// These ids are called only when the player is attending. The laertes id
						// is called only when laertes is observing, and it does not depend on the
						// player.
						if (_scriptApi.IsPlayerAttending)
						{
							assertLogic(1495);
							assertLogic(95);
						}
						if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")) && _scriptApi.IsCharacterObserving(new CharacterId("laertes")))
						{
							assertLogic(547);
						}
					}
					// These flag checks are independent of one another, so any combination of them
					// can run. assertLogic(570) is called unconditionally inside the
					// allocated_1340 branch.
					if (holds(allocated_1564))
					{
						assertLogic(748);
					}
					if (holds(allocated_1759))
					{
						assertLogic(221);
					}
					if (holds(allocated_1500))
					{
						assertLogic(315);
					}
					assertLogic(570);
					if (holds(allocated_1904))
					{
						assertLogic(509);
					}
				}
				else if (holds(allocated_2298))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Unfortunately, with Hamlet's passing, there is no immediate successor to the throne.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The noblemen of Denmark will convene within a week to determine the best path forward.")));
				}
			}
			// Announcement block whose lines report the Queen's death. It is checked separately
			// from the King block, so both blocks can be queued in one run, one after the other.
			if (holds(allocated_1341))
			{
				// The opening line depends on what came before. If allocated_2297 holds, the "dark
				// moment" line is queued. Otherwise, if allocated_1339 holds, meaning the King
				// block above has already been queued, the line begins with "And" so it follows on
				// from it. If neither holds, the plain sentence is used.
				if (holds(allocated_2297))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "This is a dark moment for us all.")));
				}
				else if (holds(allocated_1339))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "And the Queen's death was, truly, entirely unexpected.")));
				}
				else
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "The Queen's death was entirely unexpected.")));
				}
				if (holds(allocated_1340))
				{
					assertLogic(3994);
				}
				if (holds(allocated_1904))
				{
					assertLogic(3999);
				}
				if (holds(allocated_625))
				{
					assertLogic(3986);
				}
				// allocated_2297 is checked again here to add the confidante line and
				// assertLogic(126). Its earlier check only chose the opening sentence.
				if (holds(allocated_2297))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "That my lady's closest confidante would do this to her is nearly unthinkable.")));
					assertLogic(126);
				}
				else if (holds(allocated_2299))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We found her at the foot of the eastern wall this morning, on the beach.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We're not sure what occurred, or whether she was alone at the moment she died.")));
					assertLogic(74);
				}
				else if (holds(allocated_2300))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "She appears to have suddenly lost her life during a confrontation with the Prince.")));
				}
				else
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "We're still attempting to get to the bottom of what happened.")));
				}
				// If irma is observing, her line is queued and assertLogic(3999) is called. The
				// same id may also be called a few steps earlier through allocated_1904.
				if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("irma", allocated_0, null, "N-no... Gerta...")));
					}
					else
					{
						addNop();
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
					{
						assertLogic(3999);
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_48, null, "T-truly? How awful.")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("hamlet", allocated_0, null, "...")));
					}
					else
					{
						addNop();
					}
				}
				// ophelia's inner thought is queued whenever claudius is observing. It sits
				// outside his inner check, so it is added even in the addNop branch.
				if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", allocated_15, null, "Gerta...")));
					}
					else
					{
						addNop();
					}
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "(He looks pale. Paler than I've ever seen him. I wonder if he'll be all right.)")));
				}
				// When allocated_625 holds, assertLogic(39) is called once unconditionally and
				// once more when the player is attending. It sits alongside the claudius-dependent
				// and attendance-dependent ids.
				if (holds(allocated_625))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
					{
						assertLogic(3986);
					}
					if (_scriptApi.IsPlayerAttending)
					{
						assertLogic(661);
					}
					assertLogic(39);
					if (_scriptApi.IsPlayerAttending)
					{
						assertLogic(1440);
						assertLogic(39);
					}
				}
			}
			// Announcement block whose lines report hamlet's death. The first checks only call
			// assertLogic ids, chosen by whether horatio is observing and by which gertrude id
			// applies under allocated_625.
			if (holds(allocated_1342))
			{
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
				{
					assertLogic(3932);
				}
				if (holds(allocated_625))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
					{
						assertLogic(3988);
					}
				}
				else if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
				{
					assertLogic(3929);
				}
				// allocated_2301 only chooses between the wording with "also" and the wording
				// without it. It queues no other steps.
				if (holds(allocated_2301))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Some of you know that Hamlet has also departed us far too soon.")));
				}
				else
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Some of you know that Hamlet has departed us far too soon.")));
				}
				// This chain queues at most one cause of hamlet's death, each with its own
				// assertLogic ids. For example, with allocated_2303 and then allocated_2304, the
				// three lines about the walls are queued, then laertes's line if he is observing,
				// then assertLogic(21). If allocated_2304 does not hold, assertLogic(77) is called
				// instead. If no flag in the chain holds, no cause line is queued.
				if (holds(allocated_2302))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "He lost a duel against the king.")));
					assertLogic(76);
					if (holds(allocated_1500))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The Queen has not been located as of yet, but we hope to do so soon.")));
						assertLogic(1039);
						assertLogic(1040);
						assertLogic(1042);
					}
				}
				else if (holds(allocated_2303))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His body was found at the foot of the walls. He was—")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I hope to never see the like of that scene again.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "A most unfortunate accident.")));
					if (holds(allocated_2304))
					{
						if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
						{
							if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
							{
								addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", allocated_2, null, "...")));
							}
							else
							{
								addNop();
							}
						}
						assertLogic(21);
					}
					else
					{
						assertLogic(77);
					}
				}
				else if (holds(allocated_2305))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Lady Brit found him alone in his chambers. His assailant is unknown.")));
					assertLogic(5);
				}
				else if (holds(allocated_2300))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "His body was found alongside his mother's.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Our best guess is that he became hostile, and with no one else around, she was forced to defend herself.")));
					if (holds(allocated_2306))
					{
						assertLogic(131);
					}
					else if (holds(allocated_2307))
					{
						if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
						{
							addDialogue(RuntimeAction.NewDialogue(new DialogueAction("polonius", allocated_0, null, "(If I had stayed...)")));
						}
						else
						{
							addNop();
						}
						assertLogic(130);
					}
				}
				// bernardo's tribute is queued after whichever cause branch ran, or none. It is
				// followed by horatio's reaction if he is observing.
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Hamlet was a lifelong friend of mine. I will miss him from the deepest part of my heart.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("horatio", allocated_15, null, "H-Hamlet. This... feels... unreal.")));
					}
					else
					{
						addNop();
					}
				}
				// When allocated_2308 holds, bernardo's note about the vacant throne closes this
				// block.
				if (holds(allocated_2308))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "With both the King and the Prince having passed, we are left without a clear direction to proceed.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "I'm afraid the throne will remain vacant until the nobles can reconvene.")));
				}
			}
			// Announcement block for Lord Polonius. Once allocated_350 holds, ophelia's
			// "Father..." line is always queued. The incident lines and the per-observer
			// assertLogic ids that follow them are queued only when allocated_261 holds.
			if (holds(allocated_350))
			{
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
				{
					assertLogic(3934);
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I also must regret to inform you all that Lord Polonius has passed away.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_15, null, "Father...")));
				if (holds(allocated_261))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "There was an incident with Prince Hamlet. The situation escalated.")));
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Although neither can be faulted for the outcome, this tragic accident cost Lord Polonius his life.")));
					if (_scriptApi.IsCharacterObserving(new CharacterId("brit")) && _scriptApi.IsCharacterObserving(new CharacterId("brit")))
					{
						assertLogic(220);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("bernardo")))
					{
						assertLogic(177);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("irma")) && _scriptApi.IsCharacterObserving(new CharacterId("irma")))
					{
						assertLogic(508);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")) && _scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
					{
						assertLogic(314);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")) && _scriptApi.IsCharacterObserving(new CharacterId("claudius")))
					{
						assertLogic(263);
					}
					if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")) && _scriptApi.IsCharacterObserving(new CharacterId("laertes")))
					{
						assertLogic(546);
					}
				}
			}
			// Announcement block for laertes. It calls ids depending on whether polonius and brit
			// are observing, then queues bernardo's line and ophelia's thought unconditionally.
			if (holds(allocated_1343))
			{
				if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
				{
					assertLogic(3936);
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
				{
					assertLogic(3984);
				}
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "Not to mention that Laertes, who passed away suddenly, must be put to rest as soon as possible.")));
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", allocated_0, null, "(...I'm so sorry, Laertes.)")));
			}
			// Announcement block for the execution. allocated_2309 chooses only between the two
			// opening wordings. assertLogic(1) and the warning line are queued on both paths,
			// followed by reactions from claudius, gertrude and laertes for whichever of them are
			// observing.
			if (holds(allocated_1344))
			{
				if (holds(allocated_2309))
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Even during these tragedies, I have carried out my duty. The traitor Birgitta has been put to death.")));
				}
				else
				{
					addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "The traitor Birgitta has been put to death.")));
				}
				assertLogic(1);
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", null, null, "Let this serve as a warning for all that would betray the crown.")));
				if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("claudius", null, null, "Good. Good!")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("gertrude", null, null, "...")));
					}
					else
					{
						addNop();
					}
				}
				if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
				{
					if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
					{
						addDialogue(RuntimeAction.NewDialogue(new DialogueAction("laertes", null, null, "Brit...")));
					}
					else
					{
						addNop();
					}
				}
			}
			if (holds(allocated_2290))
			{
				addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I apologize, everyone, for the disturbance. But sudden death like this always warrants a heightened awareness.")));
			}
			// This closing request is the last line queued in the announcement branch on every
			// path through it.
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("bernardo", allocated_0, null, "I encourage all of you to report anything troubling you see to me at once. And remain within the castle, if possible.")));
		}
		else if (holds(allocated_350))
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "No, I'd rather be alone right now.")));
		}
		else
		{
			addDialogue(RuntimeAction.NewDialogue(new DialogueAction("ophelia", null, null, "Not now. I'm busy.")));
		}
		// From here on, the steps run after any of the three outcomes. ReappearCharacters is
		// queued, and assertLogic(2397) and assertLogic(2398) are always called.
		addStage(StageDirectionBlockType.Default, _stageApi.ReappearCharacters());
		assertLogic(2397);
		assertLogic(2398);
		// Two separate attendance checks follow. The first calls incrementLogic(441) and
		// assertLogic(3620). The second calls assertLogic(1005), then one id per observing
		// character.
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(441);
			assertLogic(3620);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1005);
			// Each character checked here maps to its own assertLogic id, from 1006 for brit to
			// 1021 for rosencrantz. Any subset of these ids can be called, depending on who is
			// observing.
			if (_scriptApi.IsCharacterObserving(new CharacterId("brit")))
			{
				assertLogic(1006);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("claudius")))
			{
				assertLogic(1007);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("gertrude")))
			{
				assertLogic(1009);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("guildenstern")))
			{
				assertLogic(1012);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("hamlet")))
			{
				assertLogic(1013);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("horatio")))
			{
				assertLogic(1014);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("irma")))
			{
				assertLogic(1015);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("laertes")))
			{
				assertLogic(1016);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("marcellus")))
			{
				assertLogic(1017);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				assertLogic(1019);
			}
			if (_scriptApi.IsCharacterObserving(new CharacterId("rosencrantz")))
			{
				assertLogic(1021);
			}
		}
	}
}
