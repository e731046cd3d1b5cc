/*
 * Builds the list layouts for data port configuration: each method creates a header and listlet
 * type, a list layout holding one entry field, links that field to the data exchange manager, then
 * adds the layout to the given partition.
 */
using System;
using Pritatro.Acp.PackUnpack;
using Pritatro.Acp.PackUnpack.Ish;
using Pritatro.Acp.PackUnpack.Ish.Layouts;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PackExec
{
    public partial class PackUnpackExecutor
    {
      internal void CreateDATA_PORT_CFG_LISTLayout(Partition partition, DataExchangeManager dataExchangeManager)
    {
      ListHeaderType listHeaderType = new ListHeaderType("DATA_PORT_CFG_ELH", 3697, false);
      ListListletType listListletType = new ListListletType("DATA_PORT_CFG_ELL", 3696);
      ListLayout listLayout = new ListLayout("DATA_PORT_CFG_LIST", listHeaderType, listListletType, 50, 50, 0, 0, 2);
      FieldLayout fieldLayout1 = new IntFieldLayout("STRING_RAD_WIDE_PATH_ENH_DATA_PORT_NUM", TypeCode.UInt16, 0);
      listLayout.ListEntryLayout.FieldLayouts.Add(fieldLayout1);
      // The exchange is given the same field instance that was added to the entry layout, so both
      // refer to one field.
      dataExchangeManager.AddExchange(4148, 10767, 10768, AcgResources.ID_PORTNUMBER, fieldLayout1);
      partition.Layouts.Add(listLayout);
    }

    internal void CreateDATA_PORT_CFG_LST_ALS_TXT_LISTLayout(
      Partition partition,
      DataExchangeManager dataExchangeManager)
    {
      ListHeaderType listHeaderType = new ListHeaderType("DATA_PORT_CFG_LST_ALS_TXT_ELH", 1154, true);
      ListListletType listListletType = new ListListletType("DATA_PORT_CFG_LST_ALS_TXT_ELL", 3695);
      ListLayout listLayout = new ListLayout("DATA_PORT_CFG_LST_ALS_TXT_LIST", listHeaderType, listListletType, 50, 50, 0, 0, 34);
      // Unlike the port-number list, the entry field here is text rather than a 16-bit unsigned
      // integer.
      FieldLayout fieldLayout1 = new StringFieldLayout("STRING_RAD_WIDE_PATH_ENH_DATA_PORT_TXT", 0, 0, 0, 17, '\0');
      listLayout.ListEntryLayout.FieldLayouts.Add(fieldLayout1);
      // This overload takes one fewer numeric argument than the port-number registration.
      dataExchangeManager.AddExchange(4148, 10767, AcgResources.ID_PORTLISTALIAS, fieldLayout1);
      partition.Layouts.Add(listLayout);
    }
    }
}
