namespace IXVEVO.Server.MIK.UIWizardTemplate.ClientSecurity
{
    /// <summary>
    /// Role: Holds the return types of function ValidateCredentialCombinations
    /// </summary>
    public enum CredentialValidationResult
    {
        /// <summary>
        /// indicates no error.
        /// </summary>
        SUCCESS,

        /// <summary>
        /// error as finger Print and finger Lock both credentials cant be same.
        /// </summary>
        DUPLICATE,

        /// <summary>
        /// error when primary credential is None and secondary is password
        /// password case.
        /// </summary>
        PRIMARY_PRESENT_ALONE,

        /// <summary>
        /// error when PrimaryCredentials are same as SecondaryCredentials
        /// SM case.
        /// </summary>
        PRIMARY_SECONDARY_SAME,

        /// <summary>
        /// error when primary is not None ,Secondary is None and Tertiary is password.
        /// </summary>
        INVALID,

        /// <summary>
        /// error when Primary credential is one from list and repeated in combination. 
        /// eg. In primary is FP1 then in combination FP1 cant come..
        /// </summary>
        PRIMARY_PRESENT_IN_COMBINATION
    }
}
