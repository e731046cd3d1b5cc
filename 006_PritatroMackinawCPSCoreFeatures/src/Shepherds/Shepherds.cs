/*
 * Configures three feature-tree types: a single-instance recordset whose records come from
 * Shepherds, a feature section that embeds a list recordset, and the list's record type, which
 * holds one inner section. Each recordset runs SetValues from both its normal and its
 * deserialization constructor, so the identity, UI and ordering values it sets are reapplied after
 * the base has restored state. The section's constructor creates its list recordset and links it
 * in both directions before Init runs. The list recordset computes its Max from a per-instance
 * override, falling back to a static default shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
    [Serializable]
    public class ShepherdsRecset : Recordset
    {
   
   
        public ShepherdsRecset() : base("Shepherds")
        {
            // SetValues sets the id, the single-instance flag, the UI page, the name and the
            // transfer order, then the hidden flag.
            SetValues();   
        }


        public ShepherdsRecset( SerializationInfo info, StreamingContext context ) 
            : base( info, context )
        {
            // This check runs only after the base constructor has already received info.
            if ( info == null )
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            // Because this runs after the base restore, these values replace any restored values
            // for the same properties.
            SetValues();
        }

        public override FeatureNode CreateDefaultRecord()
        {
    	    // Passes this recordset as the new record's parent.
    	    return new Shepherds( this );
        }


        internal void SetValues() 
        {
            base.Id = 2013;
                  
    	          
            base.SingleInstance = true;          
            base.UIPagePath="AllFeatures;Component\\Radio Ergonomics Configuration\\Shepherds\\Shepherds.xaml";
            base.UIName=CommonResources.AcgResources.ID_SHEPHERDS;
            base.DataTransferOrder = 23;
            
    	    PostSetValues();
        }

         private void PostSetValues()
        {
    		    SetHiddenStaticForShepherds();
        }

        


        /// <summary>
        /// HiddenStatic is false only when the application type is CPS and true for every other
        /// type. It is decided each time SetValues runs.
        /// </summary>
        private void SetHiddenStaticForShepherds()
        {
            if(AppInfoManager.AppType == ApplicationType.CPS)
            {
              
              HiddenStatic = false;  
              return;
            }
		    HiddenStatic = true;  
        } 



  	}

	[ Serializable ]
	public class SignalIndependentProductIndependentNonProgrammableButton : FeatureSection
	{
        SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset innerRecset = null;

		public SignalIndependentProductIndependentNonProgrammableButton( FeatureNode parent ) : base( parent )
		{
           innerRecset = new SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset();

		   // The same list object is held both in innerRecset and as the base EmbeddedRecset.
		   EmbeddedRecset = innerRecset;
		   // The list gets its back-link to this section before Init runs.
		   innerRecset.ParentSection = this;
            
		   Init();
		}

		/// <summary>
		/// This constructor neither creates the embedded list nor calls Init, so the innerRecset
		/// field stays null in a deserialized instance.
		/// </summary>
		protected SignalIndependentProductIndependentNonProgrammableButton( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		

        
  		public override void Init()
        {

            FeatureSectionName = "Signal Independent Product Independent Non-Programmable Button";
  
            Id = 10031;
            UIName = CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTON;
            DataTransferOrder = 7;
            
            
        }

        /// <summary>
        /// Ignores producerFields and sets the same values as the parameterless Init.
        /// </summary>
        public override void Init(List<string> producerFields)
        {

            FeatureSectionName = "Signal Independent Product Independent Non-Programmable Button";
  
            Id = 10031;
            UIName = CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTON;
            DataTransferOrder = 7;
            
        }
		
		

        
         /// <summary>
         /// This override and the three after it are empty, so this section adds no references,
         /// constraints or dependencies.
         /// </summary>
         public override void PopulateReferences()
  	     {  	
    	   
  	     }

  	     public override void DropReferences()
  	     {
     	    
	     }
    	

  	     public override void SetConstraints()
  	     {
  		    
         }

  		
  		 public override void SetupDependencies()
  		 {
  	       	
  		 }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// Returns null when there is no parent recordset or no container document. Otherwise it
        /// delegates the lookup by id to the container document.
        /// </summary>
        IAcpRecordset GetFeature(int id)
        {
            IAcpRecordset feature = null;
            
            if(ParentRecset != null && ParentRecset.ContainerDoc != null)
            {
                feature = ParentRecset.ContainerDoc.GetFeature(id);
            }
            
            return feature;
        }  
			
	}
  


  [Serializable]
  public class SignalIndependentProductIndependentNonProgrammableButtonListInner : FeatureNode
  {
	  #region Section Properties
    
		
	    public SignalIndependentProductIndependentNonProgrammableButtonListInnerSection SignalIndependentProductIndependentNonProgrammableButtonListInnerSection
	    {
	        get
	        {
	            // The explicit cast throws InvalidCastException if the node stored under 10032 is
	            // of another type.
	            return (SignalIndependentProductIndependentNonProgrammableButtonListInnerSection)this[10032];     
		    }
	    }
	  
  		
  	#endregion
  		
  	public SignalIndependentProductIndependentNonProgrammableButtonListInner( Recordset parent ) : base( parent)
  	{
  		FeatureName = "Signal Independent Product Independent Non-Programmable Button List";
  		UIName=CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST; 
  		
		
  		// This section is created and registered once per record, and the property above reads it
  		// back by id 10032.
  		SignalIndependentProductIndependentNonProgrammableButtonListInnerSection SignalIndependentProductIndependentNonProgrammableButtonListInner = new SignalIndependentProductIndependentNonProgrammableButtonListInnerSection(this);
		
  		AddFeatureSection(SignalIndependentProductIndependentNonProgrammableButtonListInner);
  	}

  	/// <summary>
  	/// Only FeatureName is set here. UIName and the inner section are not rebuilt by this
  	/// constructor.
  	/// </summary>
  	protected SignalIndependentProductIndependentNonProgrammableButtonListInner( SerializationInfo info, StreamingContext context ) : base( info, context )
  	{
  		FeatureName = "Signal Independent Product Independent Non-Programmable Button List";
  		
  		
  		
  	}
	



  	
	}		
	
	
	
	/// <summary>
  	/// Contains a collection of SignalIndependentProductIndependentNonProgrammableButtonListInner records
  	/// </summary>
	[Serializable]
	public class SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset : Recordset
  	{
        /// <summary>
        /// A value of -1 means no per-instance maximum, so Max falls back to the static _Max.
        /// </summary>
        public int _DynMax;
    
        /// <summary>
        /// These statics are shared by every instance. The DefaultRecordCount setter writes
        /// _DefaultRecordCount, so a change made through one recordset affects all of them.
        /// </summary>
        public static int _MaxPool=2147483647;
        public static int _Max=5000;
        public static int _Min=1;    
        public static int _DefaultRecordCount=0;
        
        public SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset() : base(CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST, CommonResources.AcgResources.ID_SIGNNONPRG)
        {
            SetValues();   
        }


        public SignalIndependentProductIndependentNonProgrammableButtonListInnerRecset( SerializationInfo info, StreamingContext context ) 
			: base( info, context )
        {
            if ( info == null )
            {
			    throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override int MaxPool
        {
            get{return _MaxPool;}
            
        }

        public override int Max
        {
            get {
                
                // For example, with _DynMax at -1 Max returns 5000. After Max = 10 it returns 10.
                // Setting Max = -1 brings back the 5000 default.
                if(_DynMax == -1)
                {
                    return _Max;
                }
                return _DynMax;
                
              }
            set{_DynMax=value;}
        } 

       
        public override int Min
        {
            get{return _Min;}
            
            
        }
        public override int DefaultRecordCount
        
        {
            get{return _DefaultRecordCount;}
            set{_DefaultRecordCount=value;}
        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }


        public override FeatureNode CreateDefaultRecord()
        {
    	    return new SignalIndependentProductIndependentNonProgrammableButtonListInner( this );
        }


        internal void SetValues() 
        {
            // Resets the per-instance maximum in both constructors. A value set before
            // serialization is replaced with -1 once deserialization finishes.
            _DynMax = -1;  
    	          
            base.SingleInstance = false;          
            

            base.UIName=CommonResources.AcgResources.ID_SIGNALINDEPENDENTPRODUCTINDEPENDENTNONPROGRAMMABLEBUTTONLIST;
            // KeySeed uses the same resource as the base constructor's second argument.
            base.KeySeed=CommonResources.AcgResources.ID_SIGNNONPRG;
            base.DataTransferOrder = 22;
            
        } 


  	}

   
    
}
