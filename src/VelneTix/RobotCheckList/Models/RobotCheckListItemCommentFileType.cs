namespace VelneTix.RobotCheckList.Models;

/// <summary>
/// Defines the types of files that can be associated with a comment on a quality check.
/// </summary>
public enum RobotCheckListItemCommentFileType
{
    /// <summary>
    /// Represents an image file, such as JPEG, PNG, etc.
    /// </summary>
    Image = 0,

}
