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
    /// Request body naming an application feature code to record as recently used. DataContract
    /// limits serialization to members marked DataMember.
    /// </summary>
    [DataContract]
    public class AddRecentApplicationRequest : IEquatable<AddRecentApplicationRequest>, IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddRecentApplicationRequest" /> class.
        /// </summary>
        /// <param name="ApplicationFeatureCode">ApplicationFeatureCode.</param>
        public AddRecentApplicationRequest(string ApplicationFeatureCode = null)
        {
            // Null is allowed; with EmitDefaultValue=false a null code is left out of the
            // serialized body rather than sent as null.
            this.ApplicationFeatureCode = ApplicationFeatureCode;
        }

        /// <summary>
        /// Gets or Sets ApplicationFeatureCode
        /// </summary>
        [DataMember(Name="applicationFeatureCode", EmitDefaultValue=false)]
        public string ApplicationFeatureCode { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class AddRecentApplicationRequest {\n");
            sb.Append("  ApplicationFeatureCode: ").Append(ApplicationFeatureCode).Append("\n");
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
            return this.Equals(obj as AddRecentApplicationRequest);
        }

        /// <summary>
        /// Returns true if AddRecentApplicationRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of AddRecentApplicationRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AddRecentApplicationRequest other)
        {
            if (other == null)
                return false;

            // Two nulls compare equal through reference equality; a null on this side only never
            // reaches Equals, so it compares unequal.
            return 
                this.ApplicationFeatureCode == other.ApplicationFeatureCode ||
                this.ApplicationFeatureCode != null &&
                this.ApplicationFeatureCode.Equals(other.ApplicationFeatureCode);
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiply-and-add hashing may exceed int range; unchecked lets it wrap instead of
            // throwing when checked arithmetic is on.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                    // A null code adds nothing, so a null-code instance hashes to the seed 41,
                    // matching Equals treating two nulls as equal.
                    if (this.ApplicationFeatureCode != null)
                    hash = hash * 59 + this.ApplicationFeatureCode.GetHashCode();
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
            // No rules are declared, so validation always passes, even for a null code.
            yield break;
        }
    }
}
