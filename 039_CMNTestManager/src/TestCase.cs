using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace CMNTestManager
{
    public enum TestState
    {
        Passed,
        Failed,
        NotRun,
        Running
    }
    /// <summary>
    /// Read by both summary writers: SaveSummary uses Name, Owner, TimeCost and Passed;
    /// SaveSummaryV2 also uses Message.
    /// </summary>
    public struct TestCaseSummary
    {
        public string Name;
        public bool Passed;
        public string Owner;
        public int TimeCost;
        public string Message;
    }

    public class TestCase : Method
    {
        public int CycleCount = 1;

        //The test id.
        public int ID = 0;
        //The test state;
        public TestState TestState = TestState.NotRun;
        //The person in charge of the test;
        public string Owner = "";

        //The test case need a CHN Authority Compentent device or not;
        public bool? NeedDevice = null;
        //The test case priority;
        public int? Priority = null;
        //The test mode: FC, TC, RX, FM110;
        public string Mode = "";
        //Customer test case flag;
        public string PAC = "";
        //How many duration has the test run;
        public int Duration = 0;

        //Test case expected duration, normally the expected time is 60 seconds.
        //If the duration time exceeds the expected time, raise a warning to test host.
        public int ExpectedDuration = 60;
        //Test time out. It could be an test case implemenation error that can not break.
        public int Timeout = Int32.MaxValue;
        private Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Set by RunTest: 0 before it finishes, 1 when Run completed, 2 when the timeout elapsed
        /// first.
        /// </summary>
        public int Status = 0;

        /// <summary>
        /// async void, so callers cannot await completion; they must watch Status instead.
        /// </summary>
        public async void RunTest()
        {
            stopwatch.Restart();
            var maintask = new Task(() => Run());
            maintask.Start();
            // Int32.MaxValue as the timeout is treated as infinite by Task.Delay. On timeout, the
            // running task is not cancelled and keeps running.
            var t = await Task.WhenAny(maintask, Task.Delay(Timeout));
            if (t != maintask)
            {
                //超时了
                Status = 2;
                stopwatch.Stop();
                // Duration is in milliseconds, measured from the restart above.
                Duration = (int)stopwatch.ElapsedMilliseconds;
            }
            else
            {
                //否则
                Status = 1;
                stopwatch.Stop();
                Duration = (int)stopwatch.ElapsedMilliseconds;
            }
        }
    }

    public class FakeTestCase : TestCase
    {

    }
}
