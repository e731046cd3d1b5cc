namespace BL.OperationsForTest
{
    /// <summary>
    /// Hands out the test client's operations: BL.Operations with the test operations on top.
    /// </summary>
    public class BLOperationsForTest_Factory
    {
        private static readonly OperationsForTest _instance = new OperationsForTest();

        public static OperationsForTest SingleInstance
        {
            get { return _instance; }
        }
    }
}
