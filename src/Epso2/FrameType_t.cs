namespace Epso2
{
    /// <summary>
    /// Answer type of a reply frame, as Frame.type classifies its data field.
    /// </summary>
    public enum FrameType_t
    {
        e_FrameNon,
        e_FrameOK,
        e_FrameError,
        e_FarmeData
    }
}
