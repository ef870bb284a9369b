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
    /// Batch response whose Details map keys to per-user detail entries.
    /// </summary>
    [DataContract]
    public class BatchUserDetailsResponse : IEquatable<BatchUserDetailsResponse>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BatchUserDetailsResponse" /> class.
        /// </summary>
        /// <param name="Details">Details.</param>
        public BatchUserDetailsResponse(Dictionary<string, UsersUserDetailsResponse> Details = null)
        {
            this.Details = Details;
        }

        /// <summary>
        /// Gets or Sets Details
        /// </summary>
        [DataMember(Name="details", EmitDefaultValue=false)]
        public Dictionary<string, UsersUserDetailsResponse> Details { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class BatchUserDetailsResponse {\n");
            // Appending the dictionary prints its type name, not its entries.
            sb.Append("  Details: ").Append(Details).Append("\n");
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
            return this.Equals(obj as BatchUserDetailsResponse);
        }

        /// <summary>
        /// Returns true if BatchUserDetailsResponse instances are equal
        /// </summary>
        /// <param name="other">Instance of BatchUserDetailsResponse to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(BatchUserDetailsResponse other)
        {
            if (other == null)
                return false;

            // SequenceEqual compares key/value pairs in enumeration order, and values by their own
            // Equals, so two maps holding the same pairs enumerated in different orders may
            // compare unequal.
            return 
                this.Details == other.Details ||
                this.Details != null && other.Details != null &&
                this.Details.SequenceEqual(other.Details);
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
                    if (this.Details != null)
                    foreach (var pair in this.Details)
                        hash = hash * 59 + pair.Key.GetHashCode() * 31 + (pair.Value == null ? 0 : pair.Value.GetHashCode());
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
