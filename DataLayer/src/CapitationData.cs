/*
 * Reads capitation batches through one dbModel created in the constructor and reused by every
 * call.
 */
using System.Collections.Generic;
using System.Linq;

namespace DataLayer
{
    public class CapitationData
    {
        dbModel capitationDB = null;

        public CapitationData()
        {
            capitationDB = new dbModel();
        }

        public List<CapitationGenerationBatch> GetLastGeneratedCapitation()
        {
            // Loads every batch, highest id first; an empty table gives an empty list.
            return capitationDB.CapitationGenerationBatches.OrderByDescending(r => r.id).ToList();
        }

        
    }
}
