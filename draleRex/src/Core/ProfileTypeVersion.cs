/*
 * Declares the supported profile versions. Members have no explicit values, so they number 0, 1
 * and 2 in declaration order. Inserting a member shifts the numbers of those after it.
 */
using NLog;
using System.Runtime.CompilerServices;
using draleRex.Core.Model;
using draleRex.Core.Rules;
using draleRex.Core.Shell;
using draleRex.Serialization;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;

namespace draleRex.Core
{
    #region Supported profiles version enum

    /// <summary>
    /// Поддерживаемые версии профиля.
    /// </summary>
    public enum ProfileTypeVersion
    {
        /// <summary>
        /// Оригинальный профиль.
        /// </summary>
        Original,

        Case15292,

        Task17514
    }

    #endregion
}
