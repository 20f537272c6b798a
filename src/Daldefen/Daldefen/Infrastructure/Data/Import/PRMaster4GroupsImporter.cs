/*
 * Reads a semicolon-separated text file into a list of GroupData records, one record for each row
 * after the header, in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dratara.Daldefen.Domain.ImportAndExport;

namespace Dratara.Daldefen.Infrastructure.Data.Import
{
    public class PRMaster4GroupsImporter : IGroupImporter
    {
        #region Implementation of IGroupImporter

        /// <summary>
        /// Must be set before GetGroupData is called, because the reader opens this path directly.
        /// </summary>
        public string FilePath { get; set; }

        public IList<GroupData> GetGroupData()
        {
            List<GroupData> groupDatas = new List<GroupData>();
            using (var sr = new StreamReader(this.FilePath))
            {
                // The first line is a header and is dropped.
                sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    // Each row needs name;comment1;comment2. Fewer fields throw and abort the
                    // import; extra fields are ignored.
                    string[] fields = sr.ReadLine().Split(';');

                    // Values are stored exactly as split, with no trimming, so a row "A;;x" gives
                    // an empty Comment1.
                    string sName = fields[0];
                    string sComment1 = fields[1];
                    string sComment2 = fields[2];

                    GroupData groupData = new GroupData()
                    {
                        Name = sName,
                        Comment1 = sComment1,
                        Comment2 = sComment2
                    };
                    groupDatas.Add(groupData);
                }
                // An empty file or a file with only a header row returns an empty list.
                return groupDatas;
            }
        }

        #endregion
    }
}
