/*
 * Defines the single configuration record for the O2 control head. A new record gets its names and
 * its XAML page path, then adds three sections while CodeplugStatusManager.Status is held at
 * FE_CPS: General, multi-function knob and navigation controls. The deserializing constructor
 * restores only the names and the page path. Typed properties fetch each section back by its
 * numeric id. GetControlHeadO2 finds the record through feature id 4115, using the default
 * document or FeatureManager depending on the application mode.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using SeldeTro;
using CommonResources;
using Common;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{
    [Serializable()]
    public class ControlHeadO2 : FeatureNode
    {

public ControlHeadO2(Recordset parent)
		: base(parent)
		{
         FeatureName = "Control Head - O2";
            
            UIName = CommonResources.AcgResources.ID_CONTROLHEADO2;
            UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O2\ControlHeadO2.xaml";
            // The caller's status is saved here and put back once the sections exist, so the
            // switch to FE_CPS lasts only while they are built.
            CodeplugStatus tempStatus = CodeplugStatusManager.Status;
            CodeplugStatusManager.Status = CodeplugStatus.FE_CPS;
            AddFeatureSection(new O2GeneralExpander(this));
            
AddFeatureSection(new O2MultiFunctionKnob(this));
            
AddFeatureSection(new O2NavigationControlsExpander(this));
            
            CodeplugStatusManager.Status = tempStatus;
        }

        #region Deserializer
    protected ControlHeadO2(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
FeatureName = "Control Head - O2";

UIName = CommonResources.AcgResources.ID_CONTROLHEADO2;
			UIPagePath = @"AllFeatures;Component\Radio Ergonomics Configuration\Controls\Control Head - O2\ControlHeadO2.xaml";
}
  #endregion

        #region Indexers
  
public O2GeneralExpander O2GeneralExpander
		{ 
			get 
			{ 
				// 10723 is the Id that O2GeneralExpander.Init assigns; the cast fails if a section
				// of another type sits under that id.
				return (O2GeneralExpander)this[10723]; 
			}
			
		}
        
public O2MultiFunctionKnob O2MultiFunctionKnob
		{ 
			get 
			{ 
				return (O2MultiFunctionKnob)this[10721]; 
			}
			
		}
        
public O2NavigationControlsExpander O2NavigationControlsExpander
		{ 
			get 
			{ 
				return (O2NavigationControlsExpander)this[10722]; 
			}
			
		}
        
#endregion

        #region Static Methods
        
        public static IAcpFeatureNode GetControlHeadO2()
        {
            IAcpFeatureNode controlhead = null;
            if (AppInfoManager.AppMode == ApplicationMode.RTCPS_RDU)
            {
                // 4115 is the Id set by ControlHeadO2Recset.SetValues, which also marks the
                // feature single-instance, so the first entry is taken.
                controlhead = AppInfoManager.DefaultDocument.GetFeature(4115)[0];
            }
            else
            {
                controlhead = FeatureManager.GetFeature(4115)[0];
            }
            return controlhead;
        }
		#endregion
    }
}
