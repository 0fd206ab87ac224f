using System;
using System.Reflection;
using System.ServiceModel;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    /// <summary>
    /// WCF contract for querying models, acoustics, conversions and activation. WCF does not allow
    /// overloaded operation names, so each later overload gets a distinct Name, nor generic
    /// operations, so the generic methods are not marked as operations.
    /// </summary>
    [ServiceContract]
    public interface IQueryHipcModel
    {
        /// <summary>
        /// Gets the collection of supported HiPC instrument brands
        /// </summary>
        [OperationContract]
        InternalInstrumentBrand[] GetSupportedBrands();

        /// <summary>
        /// Get all available combinations of model/platform versions
        /// </summary>
        [OperationContract]
        VersionedModel[] GetAvailablePortfolio();

        /// <summary>
        /// Gets the most current model version of the instrument that is supported by the same platform version as the input instrument
        /// </summary>
        [OperationContract]
        VersionedModel GetLatestModelVersion(VersionedModel model);

        /// <summary>
        /// Gets the most current model version of the instrument that is supported by the same platform version as the input instrument
        /// </summary>
        [OperationContract(Name = "GetLatestModelVersionOfInstrument")]
        VersionedModel GetLatestModelVersion(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets the most current cofittable model version of the instrument that is supported by the same platform version as the input instrument
        /// </summary>
        [OperationContract]
        VersionedModel GetLatestCofittableModelVersion(VersionedModel model);

        /// <summary>
        /// Gets the most current cofittable model version of the instrument that is supported by the same platform version as the input instrument
        /// </summary>
        [OperationContract(Name = "GetLatestCofittableModelVersionOfInstrument")]
        VersionedModel GetLatestCofittableModelVersion(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets if two instruments are be cofittable. For two instruments to be cofittable, they must share the same ES3 platform
        /// </summary>
        /// <param name="model1">The first instrument to test, model of instrument is used</param>
        /// <param name="model2">The second instrument to test, model of instrument is used</param>
        /// <returns>True if the two instruments are cofittable</returns>
        [OperationContract]
        bool AreCofittable(VersionedModel model1, VersionedModel model2);

        /// <summary>
        /// Gets if two instruments are be cofittable. For two instruments to be cofittable, they must share the same ES3 platform
        /// </summary>
        /// <param name="instrument1">The first instrument to test</param>
        /// <param name="instrument2">The second instrument to test</param>
        /// <returns>True if the two instruments are cofittable</returns>
        [OperationContract(Name = "AreInstrumentsCofittable")]
        bool AreCofittable(Phoenix.HipcConfiguration instrument1, Phoenix.HipcConfiguration instrument2);

        /// <summary>
        /// Gets if two instruments are be cofittable. For two instruments to be cofittable, they must share the same ES3 platform
        /// </summary>
        /// <param name="instrument">The instrument to test</param>
        /// <param name="model">The model to test</param>
        /// <returns>True if the two instruments are cofittable</returns>
        [OperationContract(Name = "AreInstrumentAndModelCofittable")]
        bool AreCofittable(Phoenix.HipcConfiguration instrument, VersionedModel model);

        /// <summary>
        /// Gets all valid combinations of styles and adjustment indices given a HIPC configuration and model.
        /// </summary>
        /// <param name="model">The type of instrument to query</param>
        /// <returns>Possible combinations of the style and adjustment indices that can be used to create an instrument.</returns>
        [OperationContract]
        InstrumentsTree GetAvailableInstruments(VersionedModel model);

        /// <summary>
        /// Gets all valid combinations of styles and adjustment indices given a HIPC configuration and model.
        /// </summary>
        /// <param name="models">The type of instrument to query</param>
        /// <returns>Possible combinations of the style and adjustment indices that can be used to create an instrument.</returns>
        [OperationContract(Name = "GetAvailableInstrumentsOfModels")]
        InstrumentsTree[] GetAvailableInstruments(VersionedModel[] models);

        /// <summary>
        /// Gets possible combinations of Earpiece/HardOrSoft/Dome/Hook in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the earpiece and attachment method that can be assigned to an instrument.</returns>
        [OperationContract]
        AcousticsTree GetAvailableAcoustics(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Earpiece/HardOrSoft/Dome/Hook in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <param name="fittingLevel">The acoustics fitting level with which to describe the instrument</param>
        /// <returns>Possible combinations of the earpiece and attachment method that can be assigned to an instrument.</returns>
        [OperationContract(Name = "GetAvailableAcousticsForFittingLevel")]
        AcousticsTree GetAvailableAcoustics(Phoenix.HipcConfiguration instrument, string fittingLevel);

        /// <summary>
        /// Indicates if the acoustics configuration of the instrument is valid for that instrument.
        /// </summary>
        [OperationContract]
        bool IsAcousticsConfigurationValidForInstrument(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Earpieces in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style and fitting level of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the earpiece and attachment method that can be assigned to an instrument.</returns>
        [OperationContract]
        string[] GetAvailableEarpieces(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Earpieces in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style and fitting level of an instrument, so the target instrument is required</param>
        /// <param name="fittingLevel">The acoustics fitting level with which to describe the instrument</param>
        /// <returns>Possible combinations of the earpiece and attachment method that can be assigned to an instrument.</returns>
        [OperationContract(Name = "GetAvailableEarpiecesForFittingLevel")]
        string[] GetAvailableEarpieces(Phoenix.HipcConfiguration instrument, string fittingLevel);

        /// <summary>
        /// Gets all possible earpieces that combine with the instrument model/datapack
        /// </summary>
        /// <returns>All possible earpieces</returns>
        [OperationContract]
        string[] GetAllEarpieces();

        /// <summary>
        /// Gets possible combinations of Fitting Levels in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the fitting level that can be assigned to an instrument.</returns>
        [OperationContract]
        string[] GetAvailableFittingLevels(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Not marked OperationContract, so WCF does not expose it as a service operation.
        /// </summary>
        Phoenix.HipcConfiguration ApplyFittingLevelToInstrument(Phoenix.HipcConfiguration instrument, string fittingLevel);

        /// <summary>
        /// Gets possible combinations of Hooks in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the hooks</returns>
        [OperationContract]
        string[] GetAvailableHooks(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Hooks in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <param name="earpiece">The name of the earpiece to customize by</param>
        /// <returns>Possible combinations of the hooks</returns>
        [OperationContract(Name = "GetAvailableHooksForEarpiece")]
        string[] GetAvailableHooks(Phoenix.HipcConfiguration instrument, string earpiece);

        /// <summary>
        /// Gets all possible hooks that combine with the instrument model/datapack
        /// </summary>
        /// <returns>All possible hooks</returns>
        [OperationContract]
        string[] GetAllHooks();

        /// <summary>
        /// Gets possible combinations of Vents in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the vents</returns>
        [OperationContract]
        string[] GetAvailableVents(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Vents in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <param name="earpiece">The name of the earpiece to customize by</param>
        /// <returns>Possible combinations of the vents</returns>
        [OperationContract(Name = "GetAvailableVentsForEarpiece")]
        string[] GetAvailableVents(Phoenix.HipcConfiguration instrument, string earpiece);

        /// <summary>
        /// Gets all possible vents variants  that combine with the instrument model/datapack
        /// </summary>
        /// <returns>All possible vents</returns>
        [OperationContract]
        string[] GetAllVents();

        /// <summary>
        /// Gets possible combinations of Tubings in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style and fitting level of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the tubings</returns>
        [OperationContract]
        string[] GetAvailableTubings(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets possible combinations of Tubings in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style and fitting level of an instrument, so the target instrument is required</param>
        /// <param name="earpiece">The name of the earpiece to customize by</param>
        /// <returns>Possible combinations of the tubings</returns>
        [OperationContract(Name = "GetAvailableTubingsForEarpiece")]
        string[] GetAvailableTubings(Phoenix.HipcConfiguration instrument, string earpiece);

        /// <summary>
        /// Gets all possible tubings that combine with the instrument model/datapack
        /// </summary>
        /// <returns>All possible tubings</returns>
        [OperationContract]
        string[] GetAllTubings();

        /// <summary>
        /// Gets possible combinations of Attachment Methods (adhesive/over/in ears variants) in reply to the acoustics question.
        /// </summary>
        /// <param name="instrument">Acoustics are dependent on the style of an instrument, so the target instrument is required</param>
        /// <returns>Possible combinations of the attachment method</returns>
        [OperationContract]
        string[] GetAvailableAttachmentMethods(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Assigns acoustics to a given instrument
        /// </summary>
        /// <param name="instrument">Instrument to which to assign acoustics</param>
        /// <param name="earpiece">Name of earpiece to assign</param>
        /// <param name="hook">Name of attachment method to assign</param>
        /// <param name="vent">Name of vent to assign</param>
        /// <param name="tubing">Name of tubing to assign</param>
        /// <param name="attachmentMethod">Attachment method</param>
        /// <returns>Instrument with acoustics applied</returns>
        [OperationContract]
        Phoenix.HipcConfiguration ApplyAcousticsToInstrument(Phoenix.HipcConfiguration instrument,
            string earpiece, string hook, string vent, string tubing, string attachmentMethod);

        /// <summary>
        /// Creates an HIPC Configuration
        /// </summary>
        /// <param name="model">The model to use in the HIPC Configuration</param>
        /// <param name="properties">Additional properties to add. These can be empty or any of the following: [Style, Fitting Level, Battery].
        /// Missing values will be set with the default ones.
        /// </param>
        /// <returns>The HIPC Configuration</returns>
        [OperationContract]
        Phoenix.HipcConfiguration CreateBrandedInstrument(VersionedModel model, PropertyBase[] properties);

        /// <summary>
        /// Creates an HIPC Configuration
        /// </summary>
        /// <param name="internalInstrumentModel">The model Name to use in the HIPC Configuration</param>
        /// <param name="releasePackageVersion">The ReleasePackageVersion to create the hipc configuration with.</param>
        /// <param name="properties">Additional properties to add. These can be empty or any of the following: [Style, Fitting Level, Battery].
        /// Missing values will be set with the default ones.
        /// </param>
        /// <returns>The HIPC Configuration</returns>
        [OperationContract(Name = "CreateBrandedInstrumentFromInternalInstrumentModel")]
        Phoenix.HipcConfiguration CreateBrandedInstrument(string internalInstrumentModel, Version releasePackageVersion,
            PropertyBase[] properties);

        /// <summary>
        /// Attempts to detect the closest HiPC configuration from a HIID-definition
        /// </summary>
        /// <param name="hiidConfiguration">HIID-defined configuration to use for the detection</param>
        /// <returns>Closest HiPC-configuration</returns>
        [OperationContract]
        DetectionResult CreateBrandedInstrumentFromHiidConfiguration(HiidConfiguration hiidConfiguration);
        /// <summary>
        /// Attempts to create an instrument from a previous, legacy, format
        /// </summary>
        /// <param name="loadedInstrument">Previous HiPC configuration</param>
        /// <param name="loadedAcoustics">Acoustics that would be kept when loading this instrument</param>
        [OperationContract]
        Phoenix.HipcConfiguration CreateBrandedInstrumentFromLegacyHipckey(LegacyHipckey loadedInstrument, LegacyAcoustics loadedAcoustics);

        /// <summary>
        /// Attempts to create an instrument from a previous, legacy, format
        /// </summary>
        /// <param name="loadedInstrument">Previous HiPC configuration</param>
        [OperationContract]
        Phoenix.HipcConfiguration CreateBrandedInstrumentFromLegacyHipckeyWithoutAcoustics(LegacyHipckey loadedInstrument);
        /// <summary>
        /// Attempts to create an instrument from a previous, legacy, format
        /// </summary>
        /// <param name="loadedInstrument">Previous HiPC configuration</param>
        [OperationContract]
        Phoenix.HipcConfiguration CreateBrandedInstrumentFromLegacyHipcConfiguration(Phoenix.HipcConfiguration loadedInstrument);

        /// <summary>
        /// Get corresponding style category of a style
        /// </summary>
        [OperationContract]
        string GetStyleCategory(string style);

        /// <summary>
        /// Get corresponding style category of a style and copy the other attributes of the property
        /// </summary>
        [OperationContract(Name = "GetStyleCategoryOfProperty")]
        StringProperty GetStyleCategory(StringProperty style);
        /// <summary>
        /// Gets a property value
        /// </summary>
        /// <typeparam name="T">Type of the property to retrieve</typeparam>
        /// <param name="instrument">Instrument containing the property</param>
        /// <param name="hipcEntity">Name of the entity containing the property</param>
        /// <param name="propertyName">Name of the property</param>
        /// <returns>Property value</returns>
        /// <exception cref="KeyNotFoundException">Exception thrown when the given entity name cannot be found in the HIPC</exception>            
        T GetPropertyValue<T>(Phoenix.HipcConfiguration instrument, string hipcEntity, string propertyName);

        /// <summary>
        /// Attempts to get a property value from any of the specified entities
        /// </summary>
        /// <typeparam name="T">Type of the property to retrieve</typeparam>
        /// <param name="instrument">Instrument containing the property</param>
        /// <param name="hipcEntity">Name of the entity containing the property</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="result">Result of the operation. Default value if the operation failed.</param>
        /// <returns>True if the operation succeeded. I.e if the entity and property could be retrieved without exception</returns>
        bool TryGetPropertyValue<T>(Phoenix.HipcConfiguration instrument, string hipcEntity, string propertyName, out T result);

        /// <summary>
        /// Attempts to get a property value from any of the specified entities
        /// </summary>
        /// <typeparam name="T">Type of the property to retrieve</typeparam>
        /// <param name="instrument">Instrument containing the property</param>
        /// <param name="hipcEntities">Array of potential entities containing the property, in priority order</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="result">Result of the operation. Default value if the operation failed.</param>
        /// <returns>True if the operation succeeded. I.e if the entity and property could be retrieved without exception</returns>
        bool TryGetPropertyValue<T>(Phoenix.HipcConfiguration instrument, string[] hipcEntities, string propertyName, out T result);

        /// <summary>
        /// Converts the supplied instrument into the corresponding HIID defined configuration
        /// </summary>
        /// <param name="instrument">Current HiPC configuration</param>
        /// <returns>Corresponding HIID configuration</returns>
        [OperationContract]
        HiidConfiguration ConvertHipcConfigurationToHiid(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Converts the supplied instrument into the corresponding HIID defined configuration
        /// </summary>
        /// <param name="instrument">Current HiPC configuration</param>
        /// <param name="hiidVersion">The HIID version to return in the configuration</param>
        /// <returns>Corresponding HIID configuration</returns>
        [OperationContract(Name = "ConvertHipcConfigurationToHiidForVersion")]
        HiidConfiguration ConvertHipcConfigurationToHiid(Phoenix.HipcConfiguration instrument, Version hiidVersion);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hipcEntity">Name of the HiPC entity to convert, typically a property</param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given entity name is invalid or otherwise cannot be converted</exception>
        [OperationContract]
       PropertyBase ConvertHipcEntityToHiidProperty(string hipcEntity);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hipcEntity">Name of the HiPC entity to convert, typically a property</param>
        /// <param name="targetHiidPropertyPath">Specifies a property path containing:
        /// [Root.][SubRoot.][PropertyName]
        /// </param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given entity name is invalid or otherwise cannot be converted</exception>
        [OperationContract(Name = "ConvertHipcEntityToHiidPropertyPath")]
        PropertyBase ConvertHipcEntityToHiidProperty(string hipcEntity, string targetHiidPropertyPath);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hipcEntity">Name of the HiPC entity to convert, typically a property</param>
        /// <param name="hiidVersion">The HIID version to return in the configuration</param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given entity name is invalid or otherwise cannot be converted</exception>
        [OperationContract(Name = "ConvertHipcEntityToHiidPropertyForVersion")]
        PropertyBase ConvertHipcEntityToHiidProperty(string hipcEntity, Version hiidVersion);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hipcEntity">Name of the HiPC entity to convert, typically a property</param>
        /// <param name="targetHiidPropertyPath">Specifies a property path containing:
        /// [Root.][SubRoot.][PropertyName]
        /// </param>
        /// <param name="hiidVersion">The HIID version to return in the configuration</param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given entity name is invalid or otherwise cannot be converted</exception>
        [OperationContract(Name = "ConvertHipcEntityToHiidPropertyPathForVersion")]
        PropertyBase ConvertHipcEntityToHiidProperty(string hipcEntity, string targetHiidPropertyPath, Version hiidVersion);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hiidProperty">HIID property to convert </param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given property is invalid or otherwise cannot be converted</exception>
        [OperationContract]
        string ConvertHiidPropertyToHipcEntity(PropertyBase hiidProperty);

        /// <summary>
        /// Converts a HiPC entity into a corresponding HIID defined property
        /// </summary>
        /// <param name="hiidProperty">HIID property to convert</param>
        /// <param name="hiidVersion">The HIID version used for the conversion</param>
        /// <returns>Corresponding HIID property</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown when the given property is invalid or otherwise cannot be converted</exception>
        [OperationContract(Name = "ConvertHiidPropertyToHipcEntityForVersion")]
        string ConvertHiidPropertyToHipcEntity(PropertyBase hiidProperty, Version hiidVersion);

        /// <summary>
        /// Gets the version information expected from the unit to which the configuration was applied.
        /// </summary>
        /// <param name="instrument">Instrument of interest</param>
        /// <returns>Information about the HIPC version associated with the specified instrument</returns>
        [OperationContract]
        HipcVersionInformation GetVersionInformation(Phoenix.HipcConfiguration instrument);
        /// <summary>
        /// Will try to validate and activate generative instruments, extended instruments, or validated instruments 
        /// </summary>
        [OperationContract]
        ActivationResult TryActivateInstruments(string activationCode);
        /// <summary>
        /// Will compute the state (activated instrument or not) given an hipc object
        /// </summary>
        [OperationContract]
        ActivationState GetActivationState(Phoenix.HipcConfiguration instrument);
        /// <summary>
        /// Will attempt to activate and return false if another activation is scheduled during the next BPC 
        /// </summary>
        /// <returns>True if the input instrument is already activated or if the delayed activation succeeded, false otherwise.</returns>
        [OperationContract]
        bool TryDelayedActivate(Phoenix.HipcConfiguration instrument);
        /// <summary>
        /// Indicates if the platform referenced by the given instrument definition exists in the configuration package and is supported by the parameter tool given the expected configuration version
        /// </summary>
        /// <param name="instrument">The instrument for which to determine support</param>
        /// <returns>True if the platform configuration for the given instrument is supported. False if it is not</returns>
        [OperationContract]
        bool IsInstrumentSupportedByPlatformConfiguration(Phoenix.HipcConfiguration instrument);

        /// <summary>
        /// Gets specific information regarding the development model definition
        /// </summary>
        /// <param name="model">The model to query</param>
        /// <returns>The development model details</returns>
        [OperationContract]
        DevelopmentModelDetails GetDevelopmentModelDetails(VersionedModel model);
    }
}
