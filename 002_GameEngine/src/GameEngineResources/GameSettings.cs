/*
 * Collects the game's numeric constants: icon count limits, the gamble profit ceiling and response
 * status codes.
 */
namespace GameEngine.GameEngineResources
{
    internal enum GameSettings
    {
        MaxIconCount=2,
        MinIconCount=1,
        MaxGambleProfit=3500,
        IsGamble=1,
        OnlyMatrixStatus=1,
        SecondTaskStatus=2,
        CardGameStatus=3
    }
}
