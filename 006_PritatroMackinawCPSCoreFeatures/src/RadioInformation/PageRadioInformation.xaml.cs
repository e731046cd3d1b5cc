using AcpBusinessLayer;
using SeldeTro;
using AcpUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
    public partial class PageRadioInformation : AcpPageFeature
    {
    }
}
