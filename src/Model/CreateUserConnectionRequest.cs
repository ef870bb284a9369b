using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace SYSADEX.SDK.AMP.Model
{ 
    /// <summary>
    /// Request to save a connection between Username and ConnectedUser; null fields are left out of
    /// the serialized body.
    /// </summary>
    [DataContract]
    public class CreateUserConnectionRequest : IEquatable<CreateUserConnectionRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateUserConnectionRequest" /> class.
        /// </summary>
        /// <param name="Username">Username.</param>
        /// <param name="ConnectedUser">ConnectedUser.</param>
        public CreateUserConnectionRequest(string Username = null, string ConnectedUser = null)
        {
            this.Username = Username;
            this.ConnectedUser = ConnectedUser;
        }

        /// <summary>
        /// Gets or Sets Username
        /// </summary>
        [DataMember(Name="username", EmitDefaultValue=false)]
        public string Username { get; set; }

        /// <summary>
        /// Gets or Sets ConnectedUser
        /// </summary>
        [DataMember(Name="connectedUser", EmitDefaultValue=false)]
        public string ConnectedUser { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class CreateUserConnectionRequest {\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("  ConnectedUser: ").Append(ConnectedUser).Append("\n");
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
            return this.Equals(obj as CreateUserConnectionRequest);
        }

        /// <summary>
        /// Returns true if CreateUserConnectionRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of CreateUserConnectionRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(CreateUserConnectionRequest other)
        {
            if (other == null)
                return false;

            // Field order matters: swapping Username and ConnectedUser gives an unequal request
            // even though it names the same two users.
            return 
                (this.Username == other.Username ||
                this.Username != null &&
                this.Username.Equals(other.Username))
                &&
                (this.ConnectedUser == other.ConnectedUser ||
                this.ConnectedUser != null &&
                this.ConnectedUser.Equals(other.ConnectedUser));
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
                    // A null field adds nothing to the hash, so the seed 41 also results when both
                    // fields are null.
                    if (this.Username != null)
                    hash = hash * 59 + this.Username.GetHashCode();
                    if (this.ConnectedUser != null)
                    hash = hash * 59 + this.ConnectedUser.GetHashCode();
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
            // No checks are made; an empty request passes validation.
            yield break;
        }
    }
}
