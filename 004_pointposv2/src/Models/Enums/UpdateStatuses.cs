// ReSharper disable InconsistentNaming
namespace welretec.Models.Enums {
    /// <summary>
    /// Members take implicit int values in declaration order, so reordering them changes their
    /// numbers.
    /// </summary>
    public enum UpdateStatuses {
        /// <summary>
        /// NoUpdateAvailable is zero, so it is also the default value of any unassigned
        /// UpdateStatuses.
        /// </summary>
        NoUpdateAvailable,
        UpdateAvailable,
        UpdateRequired,
        NotDeployedViaClickOnce
        ,DeploymentDownloadException
        ,InvalidDeploymentException
        ,InvalidOperationException
    }
}
