using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;


namespace BL.RadioDataHandler.Interface
{
    using BL.RadioDataHandler.Interface.DataContract;
    using BL.Utility;

    using Pritatro.Common.CommonLib;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

	
    
    namespace DataContract
    {
        /// <summary>
        /// Carries the MVO entry to process together with the option fields, keyed by name, that go
        /// with it.
        /// </summary>
        public class MVOArgs
        {
            private MVOEntry _recordToOpen;
            /// <summary>
            /// Record to process. It can be PhysicalAssembly if extract MVO from radio, 
            /// or Press public release config if we want MVO for flashport.
            /// </summary>
            public MVOEntry MvoEntry
            {
                get { return _recordToOpen; }
                set { _recordToOpen = value; }
            }
			/// <summary>
			/// Field names and values of the options; nothing here creates the dictionary, so it
			/// stays null until a caller sets it.
			/// </summary>
			private Dictionary<String, String> _fields_OfOptions;
			
			public Dictionary<String, String> Fields_OfOptions
            {
                get { return _fields_OfOptions; }
                set { _fields_OfOptions = value; }
            }
			
        }
    }
}
