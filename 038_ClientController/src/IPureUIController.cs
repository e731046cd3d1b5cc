/*
 * Contract for the UI controller: it exposes the current document, region, main window and
 * selection, and lets callers jump to a field, reload the UI for a document or set, or refresh it.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Windows;

namespace Client.Controller
{
    public interface IPureUIController
    {
        PACType CurPACType { get; }

        RegionName CurRegion { get; }
        IBLDocument BLDocument { get; }
        Window MainWindow { get; }

        IRecSet CurSelectedRecSet { get; }
        IRecord CurSelectedRecord { get; }

        /// <summary>
        /// Selected type choice, as a string key with an object value.
        /// </summary>
        KeyValuePair<string, object> CurSelectedTypeChoice { get; }

        void JumpToSelectedField(IField field);

        void ReloadUIPerInputDoc(IBLDocument doc);

        void ReloadUIBySetChange(ISet set);

        //select Left Node Changed By Nav View
        void SelectLeftViewNodeChangedByNavView();

        void RefreshUIPerDocChange();
    }
}
