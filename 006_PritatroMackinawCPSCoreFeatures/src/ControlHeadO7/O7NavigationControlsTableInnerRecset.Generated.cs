/*
 * Defines the recordset of navigation control records, reporting its pool size, its minimum and
 * maximum record counts and its default record count. Each new record is built through
 * CreateDefaultRecord. Both constructors call SetValues, which sets the name, key seed and
 * transfer order 65 and clears any dynamic maximum by setting _DynMax to -1.
 */
#pragma warning disable 114
using Common;
using System;
using AcpBusinessLayer;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO7
{
  // O7 Navigation Controls Inner Recordset
  // Controls all the individual inner items.
  [Serializable]
  public class O7NavigationControlsTableInnerRecset : Recordset
  {
	//Constants
	public static int _MaxPool = 2147483647;
	/// <summary>
	/// Public and static, so this ceiling is shared by every instance; a per-instance limit goes
	/// through _DynMax instead.
	/// </summary>
	public static int _Max = 5000;
	public static int _Min = 1;
    /// <summary>
    /// The value -1 means no per-instance limit, so Max falls back to _Max.
    /// </summary>
    public int _DynMax;
    /// <summary>
    /// Because this is static, setting DefaultRecordCount on any instance changes it for all of
    /// them; until set, it is 0.
    /// </summary>
    public static int _DefaultRecordCount;

    #region Constructors

    public O7NavigationControlsTableInnerRecset()
        : base((CommonResources.AcgResources.ID_NAVIGATIONCONTROLS), (CommonResources.AcgResources.ID_NAVIGATIONCONTROLS))
    {
        SetValues();
    }

    /// <summary>
    /// SetValues runs after the base constructor, so a deserialized recordset has _DynMax back at
    /// -1 and Max reads 5000 until it is set again.
    /// </summary>
    public O7NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
        if (info == null) 
            throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
        SetValues();
    }

    #endregion

    #region Instance Max Min Default Record Count Overrides

    public override int MaxPool
    {
        get { return _MaxPool; }
    }
    
    /// <summary>
    /// For example, after construction Max is 5000; setting Max to 12 makes it read 12, and setting
    /// it to -1 makes it read 5000 again. The setter never changes the shared _Max.
    /// </summary>
    public override int Max
    {
        get
        {
            if (_DynMax == -1)
                return _Max;
            else
                return _DynMax;
        }

        set
        {
           _DynMax = value;
        }
    }

    public override int Min
    {
        get { return _Min; }
    }

    public override int DefaultRecordCount
    {
        get { return _DefaultRecordCount; }
        set { _DefaultRecordCount = value; }
    }

    #endregion Instance Max Min Default Record Count Overrides

    #region Logical View Properties
    
    public bool HasDiffs
    {
      get { return this._HasDiffs; }
    }
    #endregion Logical View Properties

    public override FeatureNode CreateDefaultRecord()
    {
        return new O7NavigationControlsTableInner(this);
    }

    #region Customizable Methods

    /// <summary>
    /// Called from both constructors; UIName and KeySeed take the same resource string.
    /// </summary>
    internal void SetValues()
    {
        _DynMax = -1;
		SingleInstance = false;
        UIName = (CommonResources.AcgResources.ID_NAVIGATIONCONTROLS);
        KeySeed = (CommonResources.AcgResources.ID_NAVIGATIONCONTROLS);
        DataTransferOrder = 65;
    }
    
	#endregion Customizable Methods

  }
}
#pragma warning restore 114
