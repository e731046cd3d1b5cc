using SeldeTro.UndoRedo;

namespace SeldeTro
{
  /// <summary>
  /// IAcpRangeField - this interface defines the behavior of range field objects 
  /// </summary>
  public interface IAcpRangeField
  {
    /// <summary>
    /// Property to access the hex UI value
    /// </summary>
    string HexUIValue
    { get; set; }


    /// <summary>
    /// Property to determine if the Hex should be visible
    /// </summary>
    bool ShowHexValue
    { get ;}


    /// <summary>
    /// Property to determine if leading zeros should be added to the UI value
    /// </summary>
    bool ShowLeadingZeros
    { get; }


    /// <summary>
    /// Property to access the Min value
    /// </summary>
    int Min
    { get; set; }


    /// <summary>
    /// Property to access the Max value
    /// </summary>
    int Max
    { get; set; }

    /// <summary>
    /// Property to access the StepSize value
    /// </summary>
    int StepSize
    { get; set; }


    /// <summary>
    /// Step up by stepsize
    /// </summary>
    void StepUp();

    /// <summary>
    /// Step down by stepsize
    /// </summary>
    void StepDown();
  }
}
