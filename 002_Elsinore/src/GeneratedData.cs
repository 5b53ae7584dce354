/*
 * Fills a caller-supplied dictionary with one generated interpreter per game mode, covering three
 * modes.
 */
using static Obbevo.Scripting.CodeGenerator;
using Elsinore.Game;
using System.Collections.Generic;

public static class GeneratedData
{
     /// <summary>
     /// Dictionary.Add throws if a mode is already present, so each call needs a dictionary without
     /// these three keys.
     /// </summary>
     public static void GetData(Dictionary<GameMode, GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>> dict)
    {
        dict.Add(GameMode.TheBeach, new GameDataGenerated());
        dict.Add(GameMode.Tutorial, new TutorialDataGenerated());
        dict.Add(GameMode.PerfectDay, new PerfectDayDataGenerated());
    }
}
