namespace RenviTec
{
    /// <summary>
    /// The portal's answer to both sync calls: a message to show and the records to apply.
    /// </summary>
    public class ResponseMessage
    {
        public string message { get; set; }
        public UploadEntity data { get; set; }
    }
}
