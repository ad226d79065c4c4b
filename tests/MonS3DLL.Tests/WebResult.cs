namespace MonS3DLL.Tests
{
    // What a web call gives back to the host: flag (to-file only), status, error text and the answer.
    internal class WebResult
    {
        public bool Ok;
        public int Status;
        public string Error = "";
        public string Text;
        public byte[] Data;
    }
}
