namespace Laundry.Core.Models
{
    /// <summary>
    /// Declared here so that, inside Laundry.Core.Models, Base names this class and not the namespace Laundry.Core.Base.
    /// </summary>
    public static class Base
    {
        public const string PROPERT_MODEL_CLASS = "ModelClass";
        public const string MODEL_CLASS_VIA_CEP = "ViaCep";
    }
}
