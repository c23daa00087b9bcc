/*
 * Callback signature matching GeneralPopup.hidePopup, taking one Boolean.
 */
using System;

namespace systemOptimizer.generalPopup
{
    public delegate void InformHide(Boolean b);
}
