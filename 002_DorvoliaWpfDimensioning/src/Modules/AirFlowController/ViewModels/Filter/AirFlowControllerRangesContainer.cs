/*
 * Plain data holder for one product's id, its width and height, and its ranges. Volume flow,
 * pressure delta and the two pressure operating ranges are min/max float pairs. Four optional
 * IRange values hold further volume-flow ranges.
 */
#nullable enable

namespace Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels.Filter;

internal class AirFlowControllerRangesContainer
{
    public int ProductId { get; set; }

    public (float Min, float Max) VolumnFlowRange { get; set; }

    public WiParts.Contracts.IRange? VolumnFlowMinRange { get; set; }

    public WiParts.Contracts.IRange? VolumnFlowMid1Range { get; set; }

    public WiParts.Contracts.IRange? VolumnFlowMid2Range { get; set; }

    public WiParts.Contracts.IRange? VolumnFlowMaxRange { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }

    public (float Min, float Max) PressureDeltaRange { get; set; }

    public (float Min, float Max) PressureOperatingRange1 { get; set; }

    public (float Min, float Max) PressureOperatingRange2 { get; set; }
}
