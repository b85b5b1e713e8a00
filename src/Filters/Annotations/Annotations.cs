using System;

namespace Filters.Annotations
{
    /// <summary>
    /// Indicates that the marked parameter is an MVC area.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class AspMvcAreaAttribute : PathReferenceAttribute
    {
        /// <summary>
        /// This attribute also inherits BasePath from PathReferenceAttribute, and it is likewise
        /// limited to parameters.
        /// </summary>
        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }
    /// <summary>
    /// Indicates that the marked parameter is an MVC action. If applied to a method, the MVC action name is calculated
    /// as the name of the method. If applied to a parameter, the MVC action name is taken from the parameter value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcActionAttribute : Attribute
    {
        /// <summary>
        /// The private setter means only code inside this class can assign the action name.
        /// </summary>
        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }
    /// <summary>
    /// Indicates that the marked parameter is an MVC controller. If applied to a method, the MVC controller name is calculated
    /// as the name of the method. If applied to a parameter, the MVC controller name is taken from the parameter value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    public sealed class AspMvcControllerAttribute : Attribute
    {
        /// <summary>
        /// The private setter means only code inside this class can assign the controller name.
        /// </summary>
        [UsedImplicitly]
        public string AnonymousProperty { get; private set; }
    }
    /// <summary>
    /// Specifies the base types that a type marked with the target attribute must derive from or implement.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    [BaseTypeRequired(typeof(Attribute))]
    public sealed partial class BaseTypeRequiredAttribute : Attribute
    {
        /// <summary>
        /// Requires the given base type.
        /// </summary>
        public BaseTypeRequiredAttribute(Type baseType)
        {
            // A single required type is kept as a one-element array, so readers always get an
            // array.
            BaseTypes = new[] { baseType };
        }

        /// <summary>
        /// Holds exactly one type when it is set by the constructor above.
        /// </summary>
        public Type[] BaseTypes { get; private set; }
    }
    /// <summary>
    /// Indicates that the value of the marked element could be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = false)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
    /// <summary>
    /// Describes how the output of the marked method depends on its inputs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// The contract text for the marked method; AllowMultiple lets one method carry several
        /// contracts.
        /// </summary>
        public string Contract { get; private set; }
        /// <summary>
        /// Settable only inside this class, like Contract.
        /// </summary>
        public bool ForceFullStates { get; private set; }
    }

    /// <summary>
    /// Indicates that the value of the marked type (or its derivatives)
    /// should be localized before it is represented to the user.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        /// <summary>
        /// Inherited = true makes the attribute, and this flag, visible on types derived from the
        /// marked type.
        /// </summary>
        [UsedImplicitly]
        public bool Required { get; private set; }
    }
    /// <summary>
    /// Indicates that symbols marked with the attribute this is applied to are used implicitly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class MeansImplicitUseAttribute : Attribute
    {
        /// <summary>
        /// Which targets of the marked attribute's symbols count as used.
        /// </summary>
        [UsedImplicitly]
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
        /// <summary>
        /// In which way those symbols count as used.
        /// </summary>
        [UsedImplicitly]
        public ImplicitUseKindFlags UseKindFlags { get; private set; }
    }

    /// <summary>
    /// Indicates that the marked method is an invocator of the provided event with the provided sender and event args. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// Names a parameter of the marked method; it is settable only inside this class.
        /// </summary>
        [UsedImplicitly]
        public string ParameterName { get; private set; }
    }

    /// <summary>
    /// Indicates that the marked parameter is a path to a file or folder, relative to a base path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathReferenceAttribute : Attribute
    {
        /// <summary>
        /// The private setter means derived attributes such as AspMvcAreaAttribute can read the
        /// base path but cannot assign it.
        /// </summary>
        [UsedImplicitly]
        public string BasePath { get; private set; }
    }
    /// <summary>
    /// Indicates that the marked method builds a string from a format pattern and arguments.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, Inherited = true, AllowMultiple = false)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        /// <summary>
        /// Names the parameter of the marked method or constructor that holds the format pattern.
        /// </summary>
        [UsedImplicitly]
        public string FormatParameterName { get; private set; }
    }

    /// <summary>
    /// Indicates that the marked symbol is used implicitly and should not be reported as unused.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
        /// <summary>
        /// The same pair of flags as on MeansImplicitUseAttribute, applied here to the marked
        /// symbol itself.
        /// </summary>
        [UsedImplicitly]
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
        [UsedImplicitly]
        public ImplicitUseKindFlags UseKindFlags { get; private set; }
    }
}
