using System.Collections.Generic;

namespace SeldeTro
{
  public interface IAcpModelTieringEngine
  {
    void GetTieringData( string recordsetOrFieldName );

    /// <summary>
    /// Both lists hold plain string names, like the argument to GetTieringData.
    /// </summary>
    List< string >TieredRecordsets { get; }
    List< string >TieredFields { get; }
  }
}
