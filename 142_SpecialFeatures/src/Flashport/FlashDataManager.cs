/*
 * Gives static access to one shared FlashDocument: feature records are added and fetched by id
 * through FlashDoc, which must be assigned before either call.
 */
namespace SpecialFeatures.Flashport
{
    public static class FlashDataManager
    {
        public static FlashDocument FlashDoc { get; internal set; }        

        public static void AddFeature(Recordset recset)
        {
            FlashDoc.AddFeature(recset);
        }

        public static Recordset GetFeature(int id)
        {
            return FlashDoc.GetFeature(id);
        }
    }
}
