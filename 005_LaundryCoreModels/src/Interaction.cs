/*
 * Carries data for two kinds of user prompt: a toast identified by a type string, and a yes/no
 * confirmation with a callback. Unlike the JSON models, these are plain classes with no change
 * notification.
 */
using System;

namespace Laundry.Core.Models
{
    /// <summary>
    /// Toast
    /// </summary>
    public class ToastInteraction
    {
        #region Atributes

        private string _type;

        #endregion
        /// <summary>
        /// Type
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }    

        /// <summary>
        /// nameof makes each constant's value equal its own name; for example, PrivacyPolicyError
        /// is the string "PrivacyPolicyError".
        /// </summary>
        public static class Types
        {
            public const string PrivacyPolicyError = nameof(PrivacyPolicyError);
            public const string MissingDataError = nameof(MissingDataError);
            public const string EmailInvalidError = nameof(EmailInvalidError);
        }
    }

    /// <summary>
    /// Confirmation
    /// </summary>
    public class ConfirmationInteraction
    {
        #region Atributes

        private string _question;
        /// <summary>
        /// Holds the code to run with the answer as a bool; it is null until assigned.
        /// </summary>
        private Action<bool> _yesNoCallback;

        #endregion
        /// <summary>
        /// Question
        /// </summary>
        public string Question
        {
            get
            {
                return _question;
            }
            set
            {
                _question = value;
            }
        }
        /// <summary>
        /// YesNoCallback
        /// </summary>
        public Action<bool> YesNoCallback
        {
            get
            {
                return _yesNoCallback;
            }
            set
            {
                _yesNoCallback = value;
            }
        }

    }
}
