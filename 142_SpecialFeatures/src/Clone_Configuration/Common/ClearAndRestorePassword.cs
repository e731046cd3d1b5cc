using System;
using System.Collections.Generic;
using System.Linq;
using AcpBusinessLayer;

namespace SpecialFeatures.Clone_Configuration.Common
{
    /// <summary>
    /// Using plain text is ONLY because of Clone CPS-SubCPS password compatibility
    /// Once the features is cloned from Clone CPS to Sub CPS, it return original values back.
    /// it will be NOT to stream/store. And this solution is top confidential
    /// </summary>
    internal class ClearAndRestorePassword
    {

        private readonly Recordset _recordSet;
        private readonly Queue<string> _remembredPasswords = new Queue<string>();
        private readonly string _fieldName;

        /// <summary>
        ///     Clear And Restore Password class constructor
        /// </summary>
        public ClearAndRestorePassword(Recordset recordSet, string fieldName)
        {
            this._recordSet = recordSet;
            _fieldName = fieldName;
        }

        /// <summary>
        /// Clears the active password (dad, vel, sms, pasolink, gps)
        /// </summary>
        public void ClearFieldsAndRemember(Func<string, string> encryptionMethodAction)
        {
            // Every node that has the field adds exactly one queue entry, and the queue is read
            // back in this same order, so restore must run over the same records in the same
            // order.
            foreach (var node in _recordSet)
            {
                var field = node.AllFields.FirstOrDefault(fl => fl.Name == _fieldName) as AcpFieldX<string, string>;

                if (field != null)
                {
                    var oldPassword = field.Value;
                    // Null or empty values are queued untransformed so each node still keeps its
                    // place in the queue.
                    if (!(string.IsNullOrEmpty(oldPassword)))
                    {
                        oldPassword = encryptionMethodAction(oldPassword);
                    }

                    this._remembredPasswords.Enqueue(oldPassword);
                    field.SetValue(string.Empty);
                }

            }
        }

        /// <summary>
        /// It restores the passwords and forgots it.
        /// </summary>
        public void RestorePasswordsAndForgot(Func<string, string> encryptionMethodAction, int trimPassword = -1)
        {
            // Dequeues once per node that has the field, in enumeration order. This pairs each value
            // with the node it was taken from.
            foreach (var node in _recordSet)
            {
                var field = node.AllFields.FirstOrDefault(fl => (fl.Name == _fieldName)) as AcpFieldX<string, string>;
                if (field == null)
                {
                    continue;
                }

                var savedPassword = _remembredPasswords.Dequeue();
                if (!(string.IsNullOrEmpty(savedPassword)))
                {
                    savedPassword = encryptionMethodAction(savedPassword);
                }

                // A value of zero or less, including the default -1, leaves the restored value at
                // full length.
                if (trimPassword > 0 && savedPassword != null && savedPassword.Length > trimPassword)
                {
                    savedPassword = savedPassword.Substring(0, trimPassword);
                }

                field?.SetValue(savedPassword);
            }
        }


    }

   
}
