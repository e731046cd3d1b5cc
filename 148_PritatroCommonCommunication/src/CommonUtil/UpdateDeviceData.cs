using System.Collections.Generic;
using Pritatro.Common.Communication.Pba;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// The data an upgrade writes into a radio: the images to flash.
    /// </summary>
    public class UpdateDeviceData
    {
        public List<RadioImage> MemoryImages { get; set; } = new List<RadioImage>();
    }

    /// <summary>
    /// An image of an ASTRO firmware package (the server's file ID): the whole bundle, or the
    /// component the image ID names in it.
    /// </summary>
    public class AstroMemoryImage : RadioImage
    {
        public AstroMemoryImage(UpdateFileType fileType, string fileUri)
            : base(fileType, fileUri)
        {
        }

        public AstroMemoryImage(UpdateFileType fileType, string fileUri, string imageId)
            : base(fileType, fileUri)
        {
            this.ImageId = imageId;
        }

        public string ImageId { get; set; }
    }
}
