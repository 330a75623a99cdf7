/*
 * Builds chains of supplemental container links from parent/child container pairs stored in a
 * manifest table. Distinct pairs are read from the database. Each ID gets one shared Container
 * object in ContainersForUpdate, and pairs are applied in ascending child ID order, so each parent
 * ends up pointing to its latest child. When a new link displaces an earlier one, the displaced ID
 * is queued as a job and handed on to the new child. This repeats round after round until no
 * assignment displaces anything. The list persists across calls, so containers from an earlier run
 * are reused and linked further.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace daltebex.DABOEF
{
    public class BundleReallocationUpdater
    {
        /// <summary>
        /// Holds one Container per ID seen; every lookup takes the first match by ContainerID, and
        /// new objects are added only when no match exists.
        /// </summary>
        private List<Container> containersForUpdate = new List<Container>();
        public List<Container> ContainersForUpdate { get => containersForUpdate; set => containersForUpdate = value; }

        public void AssignSupplementalContainerID(string connectionString, string DBName, string manifestTableNameTemp)
        {
            List<Pair> pairs = new List<Pair>();
            // GROUP BY makes each (TempContainerID, ContainerID) pair distinct, rows with an empty
            // ContainerID are skipped, and the caller-supplied names are bracket-escaped.
            string sqlGetTray = String.Format("SELECT [TempContainerID],[ContainerID]\r\n  FROM [{0}].[dbo].[{1}]\r\n  WHERE Len(ContainerID) > 0 \r\n  GROUP BY  TempContainerID, ContainerID",
                                          EscapeIdentifier(DBName), EscapeIdentifier(manifestTableNameTemp));

            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.CommandText = sqlGetTray;
                        com.Connection = con;
                        // Zero disables the command timeout, so a large table can take as long as
                        // it needs.
                        com.CommandTimeout = 0;

                        con.Open();
                        SqlDataReader reader = com.ExecuteReader();
                        while (reader.Read())
                        {
                            // A value that does not parse as an integer leaves the ID at 0 without
                            // raising an error.
                            int.TryParse(reader.GetString(0), out int childContainerID);
                            int.TryParse(reader.GetString(1), out int parentContainerID);

                            // Reuses an existing Container, so every pair that touches the same ID
                            // edits one shared object.
                            Container containerChild = containersForUpdate.Where(c => c.ContainerID == childContainerID).FirstOrDefault();
                            if (containerChild is null)
                            {
                                containerChild = new Container() { ContainerID = childContainerID };
                                containersForUpdate.Add(containerChild);
                            }

                            Container containerParent = containersForUpdate.Where(c => c.ContainerID == parentContainerID).FirstOrDefault();
                            if (containerParent is null)
                            {
                                containerParent = new Container() { ContainerID = parentContainerID };
                                containersForUpdate.Add(containerParent);
                            }

                            Pair newPair = new Pair() { Child = containerChild, Parent = containerParent };
                            pairs.Add(newPair);
                        }
                    }
                }
            }
            catch (Exception)
            {

                // Rethrows with the original stack trace; the using blocks have already disposed
                // the command and connection.
                throw;
            }

            List<Updater> jobsOfUpdate = new List<Updater>();
            List<Updater> jobsOfUpdateTemp = new List<Updater>();

            // Example: pairs (child 5, parent P) then (child 7, parent P). The first sets P's link
            // to 5 and returns 0. The second replaces it with 7 and returns 5, which queues a job
            // with NextID 7 and PrevID 5.
            foreach (var pair in pairs.OrderBy(p => p.Child.ContainerID).ToList())
            {
                int prevContainerID = SetSupplementalContainerID(pair.Parent, pair.Child.ContainerID);
                if (prevContainerID != 0)
                {
                    //New Job should be created
                    jobsOfUpdate.Add(
                        new Updater()
                        {
                            NextID = pair.Child.ContainerID,
                            PrevID = prevContainerID
                        }
                    );

                }
            }

            // Each round moves displaced IDs one step down the chain. Continuing the example,
            // container 7 gets link 5, giving P→7→5. If 7 already linked to 9, a new job hands 9
            // to container 5. Jobs produced in a round run only in the next round.
            while (jobsOfUpdate.Any())
            {
                foreach (var job in jobsOfUpdate)
                {
                    int prevContainerID = SetSupplementalContainerID(containersForUpdate.Where(c => c.ContainerID == job.NextID).FirstOrDefault(), job.PrevID);

                    if (prevContainerID != 0)
                    {
                        //New Job should be created
                        jobsOfUpdateTemp.Add(
                            new Updater()
                            {
                                NextID = job.PrevID,
                                PrevID = prevContainerID
                            }
                        );

                    }
                }

                // Swaps in the next round's jobs; clearing the temp list keeps any job from
                // running twice.
                jobsOfUpdate.Clear();
                jobsOfUpdate.AddRange(jobsOfUpdateTemp);
                jobsOfUpdateTemp.Clear();
            }


        }

        /// <summary>
        /// Doubles closing brackets so a name cannot end the [ ] quoting early; null stays null.
        /// </summary>
        private static string EscapeIdentifier(string identifier)
        {
            return identifier?.Replace("]", "]]");
        }

        /// <summary>
        /// Recursive form of the job loop: stores containerID and, if that replaced another link,
        /// hands the replaced ID to the container whose ID is containerID.
        /// </summary>
        private void Update(Container container, int containerID)
        {
            if (container.SupplementalContainerID == 0)
            {
                container.SupplementalContainerID = containerID;
                return;
            }
            else
            {
                if (container.SupplementalContainerID == containerID)
                {
                    return;
                }
                int prevSupplementalContainerID = container.SupplementalContainerID;
                container.SupplementalContainerID = containerID;

                Container containerForNextUpdate = containersForUpdate.Where(c => c.ContainerID == containerID).FirstOrDefault();

                Update(containerForNextUpdate, prevSupplementalContainerID);
                    
                
            }
        }

        /// <summary>
        /// Returns the displaced ID, or 0 when the link was empty or already equal to containerID,
        /// so a 0 return means nothing is left to move.
        /// </summary>
        private static int SetSupplementalContainerID(Container container, int containerID)
        {
            if (container.SupplementalContainerID == 0)
            {
                container.SupplementalContainerID = containerID;
                return 0;
            }
            else
            {
                if (container.SupplementalContainerID == containerID)
                {
                    return 0;
                }
                int prevSupplementalContainerID = container.SupplementalContainerID;
                container.SupplementalContainerID = containerID;

                return prevSupplementalContainerID;

            }
        }
    }

    /// <summary>
    /// A SupplementalContainerID of 0 means no link has been set yet.
    /// </summary>
    public class Container
    {
        public int ContainerID { get; set; }
        public int SupplementalContainerID { get; set; }
    }

    /// <summary>
    /// One row of the query: Child holds TempContainerID and Parent holds ContainerID.
    /// </summary>
    public class Pair
    {
        public Container Parent { get; set; }
        public Container Child { get; set; }
    }

    /// <summary>
    /// A pending move: the container with ID NextID is to receive PrevID as its link.
    /// </summary>
    public class Updater
    {
        public int NextID { get; set; }
        public int PrevID { get; set; }
    }

}
