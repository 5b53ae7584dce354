/*
 * Runs one generated scene step: retracts logic entries, resets both section events of
 * SC_FORT_WarCouncil1 to scheduled, asserts 2681, then applies further entries only while the
 * player attends.
 */
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;

#pragma warning disable 162 // Unreachable code warning
#pragma warning disable 219 // Const is declared but never used

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
	public void Invoke_FORT_WarCouncil1__SC_FORT_WarCouncil1__0()
	{
		retractLogic(3909);
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_FORT_WarCouncil1$section1"));
		retractLogic(2682);
		_scriptApi.ResetEventToScheduledP(new PEventId("SC_FORT_WarCouncil1$section2"));
		retractLogic(2683);
		assertLogic(2681);
		if (_scriptApi.IsPlayerAttending)
		{
			incrementLogic(514);
			assertLogic(3693);
		}
		if (_scriptApi.IsPlayerAttending)
		{
			assertLogic(1005);
			assertLogic(1007);
			// Nested inside the attendance check, so 1019 is asserted only when the player attends
			// and Polonius is observing.
			if (_scriptApi.IsCharacterObserving(new CharacterId("polonius")))
			{
				assertLogic(1019);
			}
		}
	}


}
