namespace MackinawTuner
{
    /// <summary>
    /// Bar of the Tx deviation balance page. It keys, programs and closes like the Tx bar, whose
    /// ProgramAll writes the BalNo balance softpots for this type.
    /// </summary>
    public class PageTxDevBalBar : PageTxBar
    {
        public void Init()
        {
            this.LabelStatus.Content = "TRANSMITTER OFF - " + PageTuning.FreqStr;
        }
    }
}
