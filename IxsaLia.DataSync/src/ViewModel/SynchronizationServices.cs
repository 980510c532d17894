/*
 * Named list type holding SyncServiceViewModel entries, adding no members.
 */
using System.Collections.Generic;

namespace IxsaLia.DataSync.ViewModel
{
    public class SynchronizationServices : List<SyncServiceViewModel>
    {
    }
}
