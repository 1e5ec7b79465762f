namespace VelneTix.RobotTechnicalService.Models;

public enum RobotTechnicalServiceRequestFileType
{
    /// <summary>
    /// Represents an image file, such as JPEG, PNG, etc.
    /// </summary>
    Image = 0,

    /// <summary>
    /// Represents a video file, such as MP4, AVI, etc.
    /// </summary>
    Video = 1
}
