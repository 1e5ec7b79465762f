/*
 * Maps a file attached to a reseller request. It stores a display name, the original file name, a
 * URL, the type, the size and creation details.
 */
using Microsoft.EntityFrameworkCore;
using VelneTix.Fenvato.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace VelneTix.FenvatoReseller.Models;

/// <summary>
/// The index on RequestID speeds up loading all files of one request, which is the collection side
/// of ResellerRequest.Files.
/// </summary>
[Table("ResellerRequestFile", Schema = "FenvatoReseller")]
[Index(nameof(RequestID))]
public class ResellerRequestFile
{
    [Key]
    public int ID { get; set; }

    [Required]
    [ForeignKey(nameof(Request))]
    public int RequestID { get; set; }

    [Required]
    [MaxLength(100)]
    public string Name { get; set; }

    [MaxLength(300)]
    public string? FileName { get; set; }

    /// <summary>
    /// The URL is required but FileName is optional, so a file can be stored with only a link and
    /// display name.
    /// </summary>
    [Required]
    [MaxLength(300)]
    public string FileUrl { get; set; }

    [MaxLength(100)]
    public string? FileType { get; set; }

    /// <summary>
    /// This is a long, so sizes above 2 GB fit; it is not validated against the file the URL points
    /// to.
    /// </summary>
    public long FileByteSize { get; set; }

    [Required]
    public DateTime CreateDate { get; set; }

    [ForeignKey(nameof(CreatedUser))]
    public int? CreatedUserID { get; set; }

    [Required]
    public bool IsDeleted { get; set; }

    public virtual ResellerRequest Request { get; set; }

    public virtual User CreatedUser { get; set; }
}
