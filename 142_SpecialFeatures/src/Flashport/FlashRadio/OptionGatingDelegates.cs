namespace SpecialFeatures.Flashport.FlashRadio
{
    // This delegate must return TRUE for the option to show
    public delegate bool OptionGatingConstraint();
}
