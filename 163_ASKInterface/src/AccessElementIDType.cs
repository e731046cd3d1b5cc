namespace ASK.Interface
{
    /// <summary>
    /// The access elements an advanced system key (ASK) controls; CPS fields map onto them by
    /// name in the ASK field maps.
    /// </summary>
    public enum AccessElementIDType
    {
        UNDEFINED_ELEMENT_ID = 0,
        NO_ACCESS_CONTROL,
        Key_None,
        RadioMemServiceInterfaceComponent,
        ASTRO25_INDIVIDUAL_CALL_ID,
    }
}
