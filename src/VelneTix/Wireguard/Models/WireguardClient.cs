/*
 * Stores a user's WireGuard client with its keys, tunnel address, rendered configuration text,
 * status and creation time; several clients can belong to one user.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using VelneTix.Fenvato.Models;

namespace VelneTix.Wireguard.Models;

[Table("WireguardClient", Schema = "Wireguard")]
public class WireguardClient{
    [Key]
    public int ID{get;set;}
    [ForeignKey(nameof(User))]
    public int UserID{get;set;}
    public virtual User User{get;set;} =null!;
    [Required]
    [MinLength(3)]
    [MaxLength(60)]
    public string Name{get;set;} =null!;
    /// <summary>
    /// A range of 40 to 60 characters fits the 44-character base64 form of a 32-byte WireGuard key.
    /// </summary>
    [Required]
    [MinLength(40)]
    [MaxLength(60)]
    public string PrivateKey{get;set;} =null!;
    [Required]
    [MinLength(40)]
    [MaxLength(60)]
    public string PublicKey{get;set;} =null!;
    [Required]
    [MinLength(40)]
    [MaxLength(60)]
    public string PreSharedKey{get;set;} =null!;
    /// <summary>
    /// A range of 7 to 15 characters spans dotted IPv4 text from one digit per octet to three,
    /// which leaves no room for a prefix suffix.
    /// </summary>
    [Required]
    [MinLength(7)]
    [MaxLength(15)]
    public string Address{get;set;} =null!;
    [Required]
    [MinLength(10)]
    public string FileContent{get;set;} =null!;
    /// <summary>
    /// DefaultValue is metadata only; a new object's Status is the enum's zero value until it is
    /// assigned.
    /// </summary>
    [Required]
    [DefaultValue(WireguardClientStatus.Active)]
    public WireguardClientStatus Status{get;set;}
    [Required]
    public DateTime CreateDate{get;set;}    
}
