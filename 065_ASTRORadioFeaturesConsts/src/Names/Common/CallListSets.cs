namespace Common.RadioFeatures.Consts.Call_List_Configuration
{
    namespace Contact
    {
        public static class PhoneNumberList
        {
            public const string name = "PhoneNumberList";
        }

        public static class TypeIITrunkingIDList
        {
            public const string name = "TypeIITrunkingIDList";
        }
    }

    namespace HotList
    {
        public static class ASTRO25TrunkingHotItem
        {
            public const string name = "ASTRO25TrunkingHotItem";
        }

        public static class ASTROConventionalHotItem
        {
            public const string name = "ASTROConventionalHotItem";
        }

        public static class MDCConventionalHotItem
        {
            public const string name = "MDCConventionalHotItem";
        }

        public static class PhoneHotItem
        {
            public const string name = "PhoneHotItem";
        }

        public static class TypeIITrunkingHotItem
        {
            public const string name = "TypeIITrunkingHotItem";
        }
    }

    namespace UclWide
    {
        public static class CallListWide
        {
            public const string name = "CallListWide";
        }

        public static class ContactDataOrder
        {
            public const string name = "ContactDataOrder";
        }
    }
}
