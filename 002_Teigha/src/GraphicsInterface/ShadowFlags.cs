/*
 * Shadow bits for sub-entity traits; ShadowsIgnore (3) sets both the no-cast and the no-receive
 * bits.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.GraphicsInterface
{
    [Flags]
    [WrapperAttribute("OdGiSubEntityTraits::ShadowFlags")]


    public enum ShadowFlags
    {
        ShadowsIgnore = 3,
        ShadowsDoesNotReceive = 2,
        ShadowsDoesNotCast = 1,
        /// <summary>
        /// Zero sets no bit, and HasFlag on zero is always true, so test for this value with
        /// equality.
        /// </summary>
        ShadowsCastAndReceive = 0,
    }
}
