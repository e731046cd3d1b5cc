/*
 * Validates ASTRO model numbers and flash codes. Each method packs its arguments into an
 * ASTROMVOEntry, with the codeplug version parsed into a BLVersion, and passes it to the
 * ASTRO-keyed MVO handler. Any exception, including one from parsing the version, is rethrown as a
 * common exception carrying an error code for the check that failed.
 */
using Autofac.Features.AttributeFilters;
using BL.Constructor.Interface;
using BL.Utility;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace ASTRO.SpecialFeatures.Flashport
{
    public class MVO_Feature : IMVO_Feature
    {
        private readonly IMVOHanlder _mvoHanlder;

        /// <summary>
        /// Autofac supplies the IMVOHanlder registered under the key PACType.ASTRO.
        /// </summary>
        public MVO_Feature([KeyFilter(PACType.ASTRO)] IMVOHanlder mvoHanlder1)
        {
            _mvoHanlder = mvoHanlder1;
        }

        public bool ValidateModelNumberAndFlashcode(PACType pacType, string flashcode, string modelNumber, string codeplugVersion, ProductFamily productFamily)
        {
            try
            {
                return _mvoHanlder.ValidateModelNumberAndFlashcode(new ASTROMVOEntry()
                {
                    ModelNumber = modelNumber,
                    FlashCode = flashcode,
                    Productfamily = productFamily,
                    Version = new BLVersion(codeplugVersion)
                });
            }
            catch (Exception ex)
            {
                throw ExceptionHelper.ConvertToCommonException(Pritatro.Common.CustomException.CommonErrorCode.VALIDATE_MODEL_NUM, ex);
            }
        }

        /// <summary>
        /// hOptions is passed to the handler alongside the entry rather than stored in it.
        /// </summary>
        public bool ValidateFlashcode(PACType pacType, string flashcode, List<string> hOptions, string modelNumber , string codeplugVersion, ProductFamily productFamily)
        {
            try
            {
                return _mvoHanlder.ValidateFlashcode(new ASTROMVOEntry()
                {  
                    ModelNumber = modelNumber,
                    FlashCode = flashcode,
                    Version = new BLVersion(codeplugVersion),
                    Productfamily = productFamily
                }, hOptions);
            }
            catch (Exception ex)
            {
                // Flash-code failures use VALIDATE_FLASHCODE_FAIL while model-number checks use
                // VALIDATE_MODEL_NUM, so callers can tell the two failures apart.
                throw ExceptionHelper.ConvertToCommonException(Pritatro.Common.CustomException.CommonErrorCode.VALIDATE_FLASHCODE_FAIL, ex);
            }
        }
    }
}
