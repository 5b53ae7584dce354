/*
 * Scripted stage sequences for background scenes: each public method calls addStage with a block
 * type and a direction built by _stageApi (Move, Teleport, Play or Delay), then ends with a call
 * to assertLogic with an integer. The directions are created and passed in the order written, so
 * the order of lines is the order of the sequence. Most methods hold a fixed list. The drinkers
 * method alone asks _scriptApi.FlipCoin for branches, which gives one of eight variants per call.
 * Character, marker and animation identifiers are plain strings wrapped in CharacterId,
 * StageMarkerId and AnimParamId, so a misspelt string still compiles and just names a different
 * id.
 */
using Elsinore.Game;
using static Obbevo.Scripting.Ast;
using static Obbevo.Scripting.CodeGenerator;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

public partial class GameDataGenerated : GeneratedInterpreterBase<IScriptApi, IStageDirectionApi>
{
    /// <summary>
    /// Two characters take turns moving between street markers. Each Move here uses block type No
    /// and is followed by a Default Delay of 10 or 15. A character is teleported to
    /// street_end_north before it moves again from there.
    /// </summary>
    public void Invoke_BK_TownsPeopleMill__BK_TownsPeopleMill()
    {
        // Move stages in this method use block type No, while every Delay and Teleport uses
        // Default. The Delay values, here 15 after this first move, set the spacing between moves.
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager"), new StageMarkerId("street_end_south")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager2"), new StageMarkerId("street_end_east")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        // villager2 was last sent toward street_end_east two stages earlier. The Teleport places
        // it at street_end_north, so its next Move, to street_end, starts from that marker.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("villager2"), new StageMarkerId("street_end_north")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager2"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        // villager follows the same pattern: after its Move to street_end and a Delay of 15, it is
        // teleported to street_end_north. villager2's last Move then heads to street_end_south.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("villager"), new StageMarkerId("street_end_north")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager2"), new StageMarkerId("street_end_south")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        // The sequence closes with assertLogic. Each method in this class passes a different
        // integer, here 2153.
        assertLogic(2153);
    }
        
    /// <summary>
    /// Same structure as the previous method, but with villager3 and villager4. It opens with a
    /// Delay of 10 before the first move and uses a longer Delay of 30 after villager3 moves to
    /// street_end.
    /// </summary>
    public void Invoke_BK_TownsPeople2Mill__BK_TownsPeople2Mill()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager4"), new StageMarkerId("street_end_east")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager3"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(30));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("villager3"), new StageMarkerId("street_end_north")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager3"), new StageMarkerId("street_end_south")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager4"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("villager4"), new StageMarkerId("street_end_north")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("villager3"), new StageMarkerId("street_end_east")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        assertLogic(2152);
    }
        
    /// <summary>
    /// Seats villager and villager2 with steins, then uses three FlipCoin calls to choose the pause
    /// length, which of the two drinks, and how long the drink lasts. Every path passes eight
    /// stages to addStage.
    /// </summary>
    public void Invoke_BK_Drinkers_Sit__BK_Drinkers()
    {
        // The two sit plays and the two am_hold_stein plays come before any coin flip, so every
        // variant starts from the same seated pose. Of these four, only the am_sit_casual play
        // uses block type Default.
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_sit_stiff")));
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_sit_casual")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_hold_stein")));
        addStage(StageDirectionBlockType.No, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_hold_stein")));
        
        // Each FlipCoin call is separate, so the three choices are independent. For example,
        // false, true, false gives Delay(5), then villager2 am_drink, then Delay(0.5f), then
        // villager2 am_hold_stein.
        if (_scriptApi.FlipCoin())
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));    
        }
        else
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Delay(5));
        }
                    
        // The second coin picks the drinker: true makes villager2 drink, false makes villager
        // drink. Both branches have the same three-stage shape and differ only in the character.
        if (_scriptApi.FlipCoin())
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_drink")));
            
            // The third coin sets the drink length, 1.5f on true and 0.5f on false, before the
            // drinker goes back to am_hold_stein.
            if (_scriptApi.FlipCoin())
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f));
            }
            else
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));
            }
            
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager2"), new AnimParamId("am_hold_stein")));
        }
        else
        {
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_drink")));
            
            // This is the same 1.5f or 0.5f choice as in the villager2 branch, made by a separate
            // coin flip.
            if (_scriptApi.FlipCoin())
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(1.5f));
            }
            else
            {
                addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.5f));
            }
            
            // Ending on am_hold_stein puts the drinker back in the held pose set up at the start
            // of the sequence.
            addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("villager"), new AnimParamId("am_hold_stein")));
        }
        
        // The assertLogic call sits after both branches, so 2091 is passed on all eight paths.
        assertLogic(2091);
    }
        
    /// <summary>
    /// Moves brigand and brigand2 among the street markers. Unlike the villager sequences, it opens
    /// with a Delay of 15 and ends on a Move with block type No rather than a Delay, so brigand2's
    /// Move to street_end_east is the last stage.
    /// </summary>
    public void Invoke_BK_BrigandsPeopleMill__BK_BrigandsPeopleMill()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("brigand"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("brigand2"), new StageMarkerId("street_end_south")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        // brigand was sent to street_end earlier. It is teleported to street_end_north before its
        // next Move, to street_end_east.
        addStage(StageDirectionBlockType.Default, _stageApi.Teleport(new CharacterId("brigand"), new StageMarkerId("street_end_north")));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("brigand"), new StageMarkerId("street_end_east")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(15));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("brigand2"), new StageMarkerId("street_end")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(20));
        addStage(StageDirectionBlockType.No, _stageApi.Move(new CharacterId("brigand2"), new StageMarkerId("street_end_east")));
        assertLogic(2076);
    }

    /// <summary>
    /// Passes a single Delay(0.1f) and nothing else. Many methods below have this exact body and
    /// differ only in the integer they give assertLogic.
    /// </summary>
    public void Invoke_BK_Empty__BK_BrigandsBanished()
    {
        // 0.1f is the shortest Delay in this class. Fractional delays use the float suffix, as in
        // the drinkers method, while longer ones pass whole numbers.
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2075);
    }
        
    public void Invoke_BK_Empty__BK_MarcellusStart()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2110);
    }
        
    public void Invoke_BK_Empty__BK_RoseyGuilOnTheBoat()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2122);
    }

    /// <summary>
    /// The only stage is a Play of am_gh_fade_in_slow on ghost with block type Default. No Delay
    /// follows it.
    /// </summary>
    public void Invoke_BK_GhostAppear__BK_GhostWalls()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Play(new CharacterId("ghost"), new AnimParamId("am_gh_fade_in_slow")));
        assertLogic(2095);
    }
        
    public void Invoke_BK_Empty__BK_GraceOnTheBoat() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2097);
    }
        
    public void Invoke_BK_Empty__BK_CapOnTheBoat() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2078);
    }
        
    public void Invoke_BK_Empty__BK_QuinceLoiter() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2115);
    }
        
    /// <summary>
    /// The FallBack methods for each character start here. Each has the same one-Delay body as the
    /// other BK_Empty methods and its own assertLogic value, here 2155.
    /// </summary>
    public void Invoke_BK_Empty__BK_WITCH_BernardoFallBack() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2155);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_MarcellusFallBack() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2185);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_HamletFallBack() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2172);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_HoratioFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2175);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_BritFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2159);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_IrmaFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2178);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_RosencrantzFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2193);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GuildensternFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2168);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_ClaudiusFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2162);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GertrudeFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2165);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_PoloniusFallBack() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2189);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_LaertesFallBack()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2182);
    }
        
    /// <summary>
    /// Sends bernardo to HoratioStart, waits 20, then sends it to claud_1 and waits 10. All four
    /// stages use block type Default, unlike the street sequences, whose Moves use No.
    /// </summary>
    public void Invoke_BK_BernardoPatrol__BK_WITCH_BernardoPhase1()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("HoratioStart")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(20));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("claud_1")));    
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        
        assertLogic(2156);
    }
        
    /// <summary>
    /// marcellus follows the same two-move shape, going to CourtyardSouth_guarddoor and then to
    /// OpheliaDuringInvasion, with Delays of 20 and 10.
    /// </summary>
    public void Invoke_BK_MarcellusPatrol__BK_WITCH_MarcellusPhase1()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("CourtyardSouth_guarddoor")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(20));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("OpheliaDuringInvasion")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        
        assertLogic(2186);
    }
        
    /// <summary>
    /// The Phase1 methods for the other characters hold only the Delay(0.1f) body. In this phase,
    /// only bernardo and marcellus get movement.
    /// </summary>
    public void Invoke_BK_Empty__BK_WITCH_HamletPhase1()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2173);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_HoratioPhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2176);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_BritPhase1() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2160);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_IrmaPhase1()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2180);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_RosencrantzPhase1() 
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2195);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GuildensternPhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2170);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_ClaudiusPhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2163);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GertrudePhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2166);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_PoloniusPhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2190);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_LaertesPhase1() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2183);
    }
        
    /// <summary>
    /// Phase2 for bernardo repeats the Phase1 Move to HoratioStart and the Delay of 20, but its
    /// second Move targets BernardoPart2 instead of claud_1.
    /// </summary>
    public void Invoke_BK_BernardoPatrol2__BK_WITCH_BernardoPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("HoratioStart")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(20));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("bernardo"), new StageMarkerId("BernardoPart2")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        
        assertLogic(2157);
    }
        
    /// <summary>
    /// Phase2 for marcellus first moves it to OpheliaDuringInvasion, the marker where its Phase1
    /// route ended, and then continues to waterplants8.
    /// </summary>
    public void Invoke_BK_MarcellusPatrol2__BK_WITCH_MarcellusPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("OpheliaDuringInvasion")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(20));
        addStage(StageDirectionBlockType.Default, _stageApi.Move(new CharacterId("marcellus"), new StageMarkerId("waterplants8")));
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(10));
        
        assertLogic(2187);
    }

    /// <summary>
    /// As in Phase1, the Phase2 methods for every other character pass only Delay(0.1f) before
    /// calling assertLogic.
    /// </summary>
    public void Invoke_BK_Empty__BK_WITCH_HamletPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2174);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_HoratioPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2177);

    }
        
    public void Invoke_BK_Empty__BK_WITCH_BritPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2161);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_IrmaPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2181);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_RosencrantzPhase2() {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2196);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GuildensternPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2171);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_ClaudiusPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2164);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_GertrudePhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2167);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_PoloniusPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        assertLogic(2191);
    }
        
    public void Invoke_BK_Empty__BK_WITCH_LaertesPhase2()
    {
        addStage(StageDirectionBlockType.Default, _stageApi.Delay(0.1f));
        // As in every method here, the stage list is fixed, so calling this method twice calls
        // addStage with Delay(0.1f) twice and assertLogic with 2184 twice.
        assertLogic(2184);
    }
}
