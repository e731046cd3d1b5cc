namespace ASTRO.RadioFeatures.CompileLogic.Consts
{
    /// <summary>
    /// ASTROConsts Type
    /// </summary>
    public static class ASTROIshTypes
    {
        /// <summary>
        /// TrkPer
        /// </summary>
        public const int TrkPer = 3857;

        /// <summary>
        /// CnvPer
        /// </summary>
        public const int CnvPer = 3873;        
    }

    /// <summary>
    /// Voice announcement Types
    /// </summary>
    public static class ASTROVAIshTypes
    {
        /// <summary>
        /// VA
        /// </summary>
        public const int VA = 3797;

        /// <summary>
        /// TTS
        /// </summary>
        public const int TTS = 3649;
    }
}
