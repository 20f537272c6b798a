using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Daldefen.Tests.ExportImport;

/// <summary>
/// Test helper: writes a small Jet 4 (Access 2000) database file, as far as mdbtools needs to read
/// its tables back. Page 0 is the header, page 1 holds each table's usage map (row i for table i),
/// page 2 the catalog MSysObjects; then each table has a TDEF page and its data pages. Columns are
/// "Name:X", X one of B yes/no, Y byte, I integer, L long, D date/time (DateTime or TimeSpan),
/// T text (UCS-2), M memo, O OLE object (both kept in the row); a null value is NULL.
/// </summary>
public class AccessFileWriter
{
    private const int PageSize = 4096;
    private readonly List<(string Name, string[] Columns, object[][] Rows)> _tables = new();

    public AccessFileWriter Table(string name, string columns, params object[][] rows)
    {
        _tables.Add((name, columns.Split(' '), rows));
        return this;
    }

    public void Write(string path)
    {
        var pages = new List<byte[]> { Header(), null, null };
        var tables = new List<(string Name, string[] Columns, object[][] Rows)> { ("MSysObjects", new[] { "Id:L", "Name:T", "Type:I", "Flags:L", "LvProp:O" }, null) };
        tables.AddRange(_tables);
        var owned = tables.Select(t => new List<int>()).ToList();
        var tdefs = new int[tables.Count];
        tdefs[0] = 2;
        for (int i = 1; i < tables.Count; i++)
        {
            tdefs[i] = pages.Count;
            pages.Add(null);
            AddDataPages(pages, owned[i], tdefs[i], tables[i].Columns, tables[i].Rows);
        }
        var catalog = tables.Skip(1).Select((t, i) => new object[] { tdefs[i + 1], t.Name, (short)1, 0, null }).ToArray();
        tables[0] = (tables[0].Name, tables[0].Columns, catalog);
        AddDataPages(pages, owned[0], 2, tables[0].Columns, catalog);
        for (int i = 0; i < tables.Count; i++)
            pages[tdefs[i]] = Tdef(tables[i].Columns, tables[i].Rows.Length, i, i == 0);
        pages[1] = DataPage(0, owned.Select(o =>
        {
            var map = new byte[5 + (pages.Count + 7) / 8];
            foreach (int page in o)
                map[5 + page / 8] |= (byte)(1 << (page % 8));
            return map;
        }).ToList());
        File.WriteAllBytes(path, pages.SelectMany(p => p).ToArray());
    }

    private static byte[] Header()
    {
        var page = new byte[PageSize];
        page[1] = 1;
        Encoding.ASCII.GetBytes("Standard Jet DB").CopyTo(page, 4);
        page[0x14] = 1;
        Put(page, 0x3C, 1252, 2);
        // The block from 0x18 (128 bytes) is masked with RC4 under the key C7 DA 39 6B.
        byte[] s = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray(), key = { 0xC7, 0xDA, 0x39, 0x6B };
        for (int i = 0, j = 0; i < 256; i++)
        {
            j = (j + s[i] + key[i % 4]) & 255;
            (s[i], s[j]) = (s[j], s[i]);
        }
        for (int n = 0, i = 0, j = 0; n < 128; n++)
        {
            i = (i + 1) & 255;
            j = (j + s[i]) & 255;
            (s[i], s[j]) = (s[j], s[i]);
            page[0x18 + n] ^= s[(s[i] + s[j]) & 255];
        }
        return page;
    }

    private static void AddDataPages(List<byte[]> pages, List<int> owned, int tdef, string[] columns, object[][] rows)
    {
        var chunk = new List<byte[]>();
        int used = 14;
        foreach (byte[] row in rows.Select(r => Row(columns, r)))
        {
            if (used + row.Length + 2 > PageSize)
            {
                owned.Add(pages.Count);
                pages.Add(DataPage(tdef, chunk));
                chunk = new List<byte[]>();
                used = 14;
            }
            chunk.Add(row);
            used += row.Length + 2;
        }
        if (chunk.Count > 0)
        {
            owned.Add(pages.Count);
            pages.Add(DataPage(tdef, chunk));
        }
    }

    /// <summary>A data page: rows from the end of the page backwards, their offsets after the header.</summary>
    private static byte[] DataPage(int tdef, List<byte[]> rows)
    {
        var page = new byte[PageSize];
        page[0] = page[1] = 1;
        Put(page, 4, tdef, 4);
        Put(page, 12, rows.Count, 2);
        int end = PageSize;
        for (int i = 0; i < rows.Count; i++)
        {
            end -= rows[i].Length;
            rows[i].CopyTo(page, end);
            Put(page, 14 + 2 * i, end, 2);
        }
        Put(page, 2, end - 14 - 2 * rows.Count, 2);
        return page;
    }

    private static (char Type, bool Fixed, int Size, int Offset, int Var)[] Layout(string[] columns)
    {
        int offset = 0, var = 0;
        return columns.Select(c =>
        {
            char type = c[c.Length - 1];
            int size = "BYILD".IndexOf(type) is var f and >= 0 ? new[] { 0, 1, 2, 4, 8 }[f] : 0;
            bool isFixed = "BYILD".IndexOf(type) >= 0;
            var column = (type, isFixed, size, offset, isFixed ? 0 : var);
            offset += size;
            var += isFixed ? 0 : 1;
            return column;
        }).ToArray();
    }

    /// <summary>
    /// A Jet 4 row: column count, fixed columns, variable columns, their offsets in reverse order
    /// (the end offset first), their count, and the null mask (1 = not null; a yes/no value itself).
    /// </summary>
    private static byte[] Row(string[] columns, object[] values)
    {
        var layout = Layout(columns);
        var row = new List<byte>(BitConverter.GetBytes((short)columns.Length));
        row.AddRange(new byte[layout.Sum(c => c.Size)]);
        var mask = new byte[(columns.Length + 7) / 8];
        var offsets = new List<int>();
        for (int i = 0; i < layout.Length; i++)
        {
            object value = values[i];
            if (value != null && !Equals(value, false))
                mask[i / 8] |= (byte)(1 << (i % 8));
            byte[] data = value == null ? new byte[0] : layout[i].Type switch
            {
                'B' => new byte[0],
                'Y' => new[] { Convert.ToByte(value) },
                'I' => BitConverter.GetBytes(Convert.ToInt16(value)),
                'L' => BitConverter.GetBytes(Convert.ToInt32(value)),
                'D' => BitConverter.GetBytes(value is TimeSpan time ? time.TotalDays : ((DateTime)value - new DateTime(1899, 12, 30)).TotalDays),
                'T' => Encoding.Unicode.GetBytes((string)value),
                'M' => Inline(Encoding.Unicode.GetBytes((string)value)),
                _ => Inline((byte[])value),
            };
            if (layout[i].Fixed)
            {
                for (int b = 0; b < data.Length; b++)
                    row[2 + layout[i].Offset + b] = data[b];
            }
            else
            {
                offsets.Add(row.Count);
                row.AddRange(data);
            }
        }
        if (offsets.Count > 0)
        {
            offsets.Add(row.Count);
            for (int i = offsets.Count - 1; i >= 0; i--)
                row.AddRange(BitConverter.GetBytes((short)offsets[i]));
            row.AddRange(BitConverter.GetBytes((short)(offsets.Count - 1)));
        }
        row.AddRange(mask);
        return row.ToArray();
    }

    /// <summary>A TDEF page: the table block, 25 bytes a column, then the column names; no indexes.</summary>
    private static byte[] Tdef(string[] columns, int rows, int mapRow, bool system)
    {
        var page = new byte[PageSize];
        var layout = Layout(columns);
        page[0] = 2;
        page[1] = 1;
        Put(page, 0x10, rows, 4);
        page[0x28] = (byte)(system ? 0x53 : 0x4E);
        Put(page, 0x29, columns.Length, 2);
        Put(page, 0x2B, layout.Count(c => !c.Fixed), 2);
        Put(page, 0x2D, columns.Length, 2);
        Put(page, 0x37, (1 << 8) | mapRow, 4);
        Put(page, 0x3B, (1 << 8) | mapRow, 4);
        int pos = 0x3F;
        for (int i = 0; i < layout.Length; i++, pos += 25)
        {
            page[pos] = (byte)(" BYIL   D TOM".IndexOf(layout[i].Type));
            Put(page, pos + 5, i, 2);
            Put(page, pos + 7, layout[i].Var, 2);
            Put(page, pos + 9, i, 2);
            page[pos + 15] = (byte)(layout[i].Fixed ? 3 : 2);
            Put(page, pos + 21, layout[i].Offset, 2);
            Put(page, pos + 23, layout[i].Type == 'T' ? 510 : layout[i].Size, 2);
        }
        foreach (string column in columns)
        {
            byte[] name = Encoding.Unicode.GetBytes(column.Substring(0, column.Length - 2));
            Put(page, pos, name.Length, 2);
            name.CopyTo(page, pos + 2);
            pos += 2 + name.Length;
        }
        Put(page, 2, PageSize - pos - 8, 2);
        Put(page, 8, pos - 8, 4);
        return page;
    }

    /// <summary>A memo or OLE value kept in the row: its length flagged 0x80 (inline), 8 bytes, the data.</summary>
    private static byte[] Inline(byte[] data) => BitConverter.GetBytes(data.Length | 0x80 << 24).Concat(new byte[8]).Concat(data).ToArray();

    private static void Put(byte[] page, int offset, int value, int size)
    {
        for (int i = 0; i < size; i++)
            page[offset + i] = (byte)(value >> (8 * i));
    }
}
