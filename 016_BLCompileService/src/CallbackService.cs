/*
 * Answers version and field queries for the single product family given to the constructor, during
 * plug-in stage validation. The constructor caches that family's minimal, latest and supported
 * versions, and the version methods return these cached values whatever family is passed to them
 * later. GetFPSEnabledOptions asks the family's MVO handler for FPS field names and reads each one
 * out of a radio binary through ExtractFieldValueFromPBA, which unpacks the binary with a
 * CompileExecutor. It then hands the collected name/value map back to the handler, first to
 * convert the values and then to choose the enabled options. Failures that are not already
 * CommonException are wrapped as CommonException with UNKNOWN_EXCEPTION.
 */
using System;
using BL.Compile.Definitions;
using BL.Compile.Definitions.RFHandler;
using BL.Compile.Interface;
using BL.Constructor.Service;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CustomException;
using System.Linq;
using System.Collections.Generic;
using BL.Compile.Service.Helper;
using BL.RFHooks;

namespace BL.Compile.Service
{
    /// <summary>
    /// for plug-in stage validation
    /// </summary>
    internal class CallbackService : ICallbackService
    {
        /// <summary>
        /// Constructor                
        /// </summary>
        /// <param name="productFamily">The ProductFamily.</param>                
        public CallbackService(ProductFamily productFamily)
        {
            // Computed once per instance, so GetMinimalSupportedVersion and
            // GetLatestSupportedVersion never look at their own productFamily argument.
            this.minimalSupportedVersion = CompileServiceHelper.GetMinimalSupportedVersion(productFamily);
            this.latestSupportedVersion = CompileServiceHelper.GetLatestSupportedVersion(productFamily);
            // PFVersionMap throws for a family it has no entry for, so constructing this service
            // fails for such a family.
            this.supportedVersions = PFVersionMap.Instance.GetSupportedVersions(productFamily);
        }

        #region ICallBackService Members

        #region IVersionValidate Members

        /// <summary>
        /// Field initializers run before the constructor body, so these starting values are always
        /// replaced by the constructor's results.
        /// </summary>
        private string minimalSupportedVersion = string.Empty;
        private string latestSupportedVersion = string.Empty;
        private IList<BLVersion> supportedVersions = null;
        /// <summary>
        /// Is supported CP version.
        /// </summary>
        /// <param name="productFamily">ProductFamily.</param>
        /// <param name="cpV">CP version in CPS format.</param>
        /// <returns>boolean.</returns>
        public bool IsSupportedCPVersion(ProductFamily productFamily, string cpV)
        {
            // The productFamily argument is ignored; the check runs against the list cached for
            // the constructor's family.
            return IsSupportedCPVersion(this.supportedVersions, cpV);
        }

        /// <summary>
        /// Is supported CP version.
        /// </summary>
        /// <param name="supportedVersionList">Supported version list.</param>
        /// <param name="cpV">CP version in CPS format.</param>
        /// <returns>boolean.</returns>
        public static bool IsSupportedCPVersion(IList<BLVersion> supportedVersionList, string cpV)
        {
            // Returns true on the first list entry that VersionHelper.IsEqual matches to cpV, and
            // false if none match or the list is empty. A null list makes the foreach throw inside
            // the try, and that error is rethrown wrapped as a CommonException.
            try
            {
                foreach (BLVersion item in supportedVersionList)
                {
                    // Parsed inside the loop, once per entry, so with an empty list cpV is never
                    // parsed and a badly formed cpV raises no error.
                    BLVersion curVersion = new BLVersion(cpV);
                    if (VersionHelper.IsEqual(item, curVersion))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (CommonException)
            {
                // CommonException is rethrown unchanged so its own error code survives; any other
                // exception is wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.UNKNOWN_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Get minimal supported CP version by MVO.
        /// </summary>
        /// <param name="productFamily">The ProductFamily.</param>
        /// <returns>Minimal supported CP version.</returns>
        public string GetMinimalSupportedVersion(ProductFamily productFamily)
        {
            return this.minimalSupportedVersion;
        }

        /// <summary>
        /// Get latest supported CP version by MVO.
        /// </summary>
        /// <param name="productFamily">The ProductFamily.</param>
        /// <returns>Latest supported CP version.</returns>
        public string GetLatestSupportedVersion(ProductFamily productFamily)
        {
            return this.latestSupportedVersion;
        }

        #endregion

        #region ISecureParamCallBackService Members
        /// <summary>
        /// Get FPS enabled radio options data.
        /// </summary>
        /// <param name="productFamily">Product Family</param>
        /// <param name="mvoEntry">MVO entry</param>
        /// <param name="pba">PbaObject</param>
        /// <param name="securePartVer">Secure Part Version</param>
        /// <param name="devInfo">Device information</param>
        /// <returns>FPS enabled list</returns>
        public List<HOption> GetFPSEnabledOptions(ProductFamily productFamily, MVOEntry mvoEntry, PbaObject pba, string securePartVer, DeviceInfo devInfo)
        {
            try
            {
                // The PACType selects the MVO handler, which is looked up again for each of the
                // three handler calls below.
                PACType type = productFamily.Convert();
                BLVersion version = new BLVersion(securePartVer);
                // The set of FPS field names depends on the secure part version parsed just above.
                List<string> fps_fieldsName = MVOHandlerFactory.Instance(type).GetFPSFieldsName(mvoEntry, version);
                Dictionary<string, string> fps_contain = new Dictionary<string, string>();
                // Each name adds exactly one map entry. A name that appears twice makes
                // Dictionary.Add throw ArgumentException, which is wrapped as an unknown
                // CommonException.
                foreach (var item in fps_fieldsName)
                {
                    List<ICPFieldData> domain_fps = this.ExtractFieldValueFromPBA(productFamily, pba, item, devInfo);
                    if (domain_fps != null && domain_fps.Count() > 0)
                    {
                        // Only the first extracted value is used. For example, if field "A" yields
                        // one non-null value 3 and field "B" yields nothing, the map becomes A→"3"
                        // and B→"".
                        ICPFieldData fpsData = domain_fps[0];
                        string fieldValue = string.Empty;
                        if (!fpsData.IsNull)
                        {
                            fieldValue = fpsData.GetFieldValue<object>().ToString();
                        }
                        // A field that is present but null is stored as an empty string, the same
                        // as a field that is missing.
                        fps_contain.Add(item, fieldValue);
                    }
                    else
                    {
                        fps_contain.Add(item, "");
                    }
                }

                // Raw binary values are converted to GUI values before the enabled options are
                // chosen from them in the next step.
                fps_contain = MVOHandlerFactory.Instance(type).ConvertFPSFieldsToGUIValue(mvoEntry, fps_contain);

                return MVOHandlerFactory.Instance(type).GetFPSEnabledOptions(mvoEntry, fps_contain);
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.UNKNOWN_EXCEPTION, ex);
            }
        }

        /// <summary>
        /// Quickly extract value from Binary
        /// </summary>
        /// <param name="productFamily">The ProductFamily.</param>        
        /// <param name="pba">Binary that has been read from a radio.</param>
        /// <param name="fieldName">The exact Configuration Plug-in Field Name</param>
        /// <param name="devInfo">Device information</param>
        /// <returns>List<ICPFieldData>.</returns>
        public virtual List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo)
        {
            try
            {

                // Remains null if the executor returns null; GetFPSEnabledOptions checks for that
                // case.
                List<ICPFieldData> vList = null;
                try
                {
                    // Only the binary is supplied, in the Unpacking activity, and the layout
                    // version is read from the binary itself rather than passed in by the caller.
                    CompileContext context = new CompileContext(null, pba, CompileActivity.Unpacking, null);
                    context.CPLayoutVersion = CompileUtility.GetPbaCPVersion(pba);
                    context.ProductFamily = productFamily;
                    CompileExecutor executor = new CompileExecutor(context);
                    // Passes this service as the callback so that the executor can call back into
                    // it while unpacking.
                    vList = executor.GetFieldValueFromPBAEx(pba, fieldName, this);
                }
                catch (Exception ex)
                {
                    // The details go only to debug output, and the bare throw keeps the original
                    // stack; the outer catch then wraps any exception that is not a
                    // CommonException.
                    System.Diagnostics.Debug.WriteLine("Compile  Caught exception during unpack; this is not a comms exception: ");
                    System.Diagnostics.Debug.WriteLine("\t" + ex.Message);
                    if (ex.InnerException != null)
                    {
                        System.Diagnostics.Debug.WriteLine("Inner Exception: ");
                        System.Diagnostics.Debug.WriteLine("\t" + ex.InnerException.Message);
                    }
                    throw;
                }

                return vList;

            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.UNKNOWN_EXCEPTION, ex);
            }
        }
        #endregion

        #region IFeatureCallbackService Members
        /// <summary>
        /// Get available feature list.
        /// </summary>
        /// <param name="mvoEntry">MVO entry</param>
        /// <param name="devInfo">Device information</param>
        /// <returns>Available feature options</returns>
        public List<HOption> GetAvailableFeatureList(MVOEntry mvoEntry, DeviceInfo devInfo)
        {
            // The handler is chosen from the entry's own product family, not from the family
            // cached by the constructor.
            return MVOHandlerFactory.Instance(mvoEntry.Productfamily.Convert()).GetAvailableFeatureList(mvoEntry, devInfo);
        }
        #endregion


        private CompileManager GetCompileManager(ProductFamily productFamily)
        {
            // Resolves the compile manager through the RF handler service registered for the given
            // family.
            return RFHandlerServiceFactory.Instance.GetRFHandlerService(productFamily).GetCompileManager();
        }

        #endregion
    }
}
