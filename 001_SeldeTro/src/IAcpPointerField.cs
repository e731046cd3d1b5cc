using SeldeTro.UndoRedo;

namespace SeldeTro
{
  /// <summary>
  /// IAcpPointerField - this interface defines the behavior of pointer field objects 
  /// </summary>
  public interface IAcpPointerField
  {
    /// <summary>
    /// Set/Get the field pointed to
    /// </summary>
    IAcpField PointedField
    {
      // Settable, so the target field can be replaced after the pointer field exists.
      get;
      set;
    }


    /// <summary>
    /// Get/Set the Hex Value to present in the UI based on the selected record. We need to support a retrieval
    /// and setting since Stagged TVMs allows a user to hand edit this value, but if a configuration Id is later
    /// selected, the ExternalReference value gets replaced and the UIHexValue might need to be updated again
    /// if handEdit or custom radiobutton remains selected.
    /// </summary>
    string HexUIValue
    {
      get;
      set;
    }


    /// <summary>
    /// Switch to display the hex value along with the decimal value in the UI
    /// </summary>
    bool ShowHexValue
    {
      // Get-only. Callers read it to decide whether HexUIValue appears beside the decimal value.
      get;
    }

  }
}
