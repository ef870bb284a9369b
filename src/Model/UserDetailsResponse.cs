using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SYSADEX.SDK.AMP.Model
{ 
    /// <summary>
    /// Profile of a user.
    /// </summary>
    [DataContract]
    public class UserDetailsResponse : IEquatable<UserDetailsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserDetailsResponse" /> class.
        /// </summary>
        /// <param name="Username">Username.</param>
        /// <param name="PrincipalId">PrincipalId.</param>
        /// <param name="IntroDismissed">IntroDismissed.</param>
        /// <param name="RecentApplications">RecentApplications.</param>
        public UserDetailsResponse(string Username = null, string PrincipalId = null, int? IntroDismissed = null, List<string> RecentApplications = null)
        {
            this.Username = Username;
            this.PrincipalId = PrincipalId;
            this.IntroDismissed = IntroDismissed;
            this.RecentApplications = RecentApplications;
        }

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [DataMember(Name="username", EmitDefaultValue=false)]
        public string Username { get; set; }

        /// <summary>
        /// Gets or Sets PrincipalId
        /// </summary>
        [DataMember(Name="principalId", EmitDefaultValue=false)]
        public string PrincipalId { get; set; }

        /// <summary>
        /// Gets or Sets IntroDismissed
        /// </summary>
        [DataMember(Name="introDismissed", EmitDefaultValue=false)]
        public int? IntroDismissed { get; set; }

        /// <summary>
        /// Gets or Sets RecentApplications
        /// </summary>
        [DataMember(Name="recentApplications", EmitDefaultValue=false)]
        public List<string> RecentApplications { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class UserDetailsResponse {\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("  PrincipalId: ").Append(PrincipalId).Append("\n");
            sb.Append("  IntroDismissed: ").Append(IntroDismissed).Append("\n");
            sb.Append("  RecentApplications: ").Append(RecentApplications).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            return this.Equals(obj as UserDetailsResponse);
        }

        /// <summary>
        /// Returns true if UserDetailsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of UserDetailsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UserDetailsResponse other)
        {
            if (other == null)
                return false;

            return 
                (this.Username == other.Username ||
                this.Username != null &&
                this.Username.Equals(other.Username))
                &&
                (this.PrincipalId == other.PrincipalId ||
                this.PrincipalId != null &&
                this.PrincipalId.Equals(other.PrincipalId))
                &&
                (this.IntroDismissed == other.IntroDismissed ||
                this.IntroDismissed != null &&
                this.IntroDismissed.Equals(other.IntroDismissed))
                &&
                (this.RecentApplications == other.RecentApplications ||
                this.RecentApplications != null && other.RecentApplications != null &&
                this.RecentApplications.SequenceEqual(other.RecentApplications));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                    if (this.Username != null)
                    hash = hash * 59 + this.Username.GetHashCode();
                    if (this.PrincipalId != null)
                    hash = hash * 59 + this.PrincipalId.GetHashCode();
                    if (this.IntroDismissed != null)
                    hash = hash * 59 + this.IntroDismissed.GetHashCode();
                    if (this.RecentApplications != null)
                    foreach (var item in this.RecentApplications)
                        hash = hash * 59 + (item == null ? 0 : item.GetHashCode());
                return hash;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        public IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
