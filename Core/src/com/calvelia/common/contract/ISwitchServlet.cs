/*
 * Contract for the "Switches" service. It returns the ids of switches that are on and sets one
 * switch, by id, to on or off.
 */
using System.Collections.Generic;

namespace com.calvelia.common.contract
{
    [Core.Framework.ServletDescriptor(name = "Switches")]
    public interface ISwitchServlet
    {

        [Core.Framework.MethodDescriptor(Name = "QuerySwitchIdsByOpened")]
        List<int> QuerySwitchIdsByOpened(string connCode);

        [Core.Framework.MethodDescriptor(Name = "UpdateSwitch")]
        int UpdateSwitch(string connCode, int id, bool value);
    }
}
