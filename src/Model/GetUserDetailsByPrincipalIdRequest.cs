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
    /// Request for the details of the users with the principal ids given.
    /// </summary>
    [DataContract]
    public class GetUserDetailsByPrincipalIdRequest : IEquatable<GetUserDetailsByPrincipalIdRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetUserDetailsByPrincipalIdRequest" /> class.
        /// </summary>
        /// <param name="PrincipalId">PrincipalId.</param>
        public GetUserDetailsByPrincipalIdRequest(List<string> PrincipalId = null)
        {
            this.PrincipalId = PrincipalId;
        }

        /// <summary>
        /// Gets or Sets PrincipalId
        /// </summary>
        [DataMember(Name="principalId", EmitDefaultValue=false)]
        public List<string> PrincipalId { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class GetUserDetailsByPrincipalIdRequest {\n");
            sb.Append("  PrincipalId: ").Append(PrincipalId).Append("\n");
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
            return this.Equals(obj as GetUserDetailsByPrincipalIdRequest);
        }

        /// <summary>
        /// Returns true if GetUserDetailsByPrincipalIdRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of GetUserDetailsByPrincipalIdRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(GetUserDetailsByPrincipalIdRequest other)
        {
            if (other == null)
                return false;

            return 
                this.PrincipalId == other.PrincipalId ||
                this.PrincipalId != null && other.PrincipalId != null &&
                this.PrincipalId.SequenceEqual(other.PrincipalId);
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
                    if (this.PrincipalId != null)
                    foreach (var item in this.PrincipalId)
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
