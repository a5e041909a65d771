/*
 * Pairs a file name with that file's raw contents as bytes.
 */
namespace TaldaNia.LeasedLine.Ent.Exchange
{
    public class FileData
    {
        public string filename { get; set; }
        public byte[] data { get; set; }
    }
}
