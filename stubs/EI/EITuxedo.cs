// Stand-in for the Tuxedo application server behind EI.EITuxedo.CallService: an in-process server
// whose services are the lines of tuxedo/services.txt and whose tables are one DataSet loaded from
// tuxedo/data.xml (or the file the environment variable MM_TUXEDO_DATA names) and written back
// after every change. Every answer is computed from the tables and the input.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace EI
{
    public static class EITuxedo
    {
        private class Line
        {
            public string name, verb, table;
            public List<string[]> cols = new List<string[]>(); // {table column, kind, input or value, range end}
        }

        private class Refused : Exception
        {
            public Refused(string msg) : base(msg) { }
        }

        private static string loaded;
        private static DataSet db;
        private static List<Line> catalogue;

        private static string Dir { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tuxedo"); } }

        private static string DataPath
        {
            get
            {
                string p = Environment.GetEnvironmentVariable("MM_TUXEDO_DATA");
                return string.IsNullOrEmpty(p) ? Path.Combine(Dir, "data.xml") : p;
            }
        }

        private static void Open()
        {
            if (catalogue == null)
            {
                catalogue = new List<Line>();
                foreach (string raw in File.ReadAllLines(Path.Combine(Dir, "services.txt")))
                {
                    string[] f = raw.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length < 3 || f[0].StartsWith("#")) continue;
                    Line l = new Line();
                    l.name = f[0]; l.verb = f[1]; l.table = f[2];
                    for (int i = 3; i < f.Length; i++) l.cols.Add(Token(f[i]));
                    catalogue.Add(l);
                }
            }
            if (loaded == DataPath) return;
            loaded = DataPath;
            db = new DataSet("NewDataSet");
            db.ReadXml(loaded);
            foreach (Line l in catalogue)
            {
                DataTable t = Table(l.table);
                foreach (string[] c in l.cols) Column(t, c[0]);
            }
            db.AcceptChanges();
        }

        // A column token: col (equal to the input of that name), col<in (equal to input in),
        // col* (begins with the input), col:from..to (between two inputs), col=value (a literal),
        // col=@ or col=@in (set from the input of that name, or of input in), col=@now (the time of the call).
        private static string[] Token(string s)
        {
            int i;
            if ((i = s.IndexOf("=@")) > 0) return new string[] { s.Substring(0, i), "set", i + 2 < s.Length ? s.Substring(i + 2) : s.Substring(0, i), "" };
            if ((i = s.IndexOf('=')) > 0) return new string[] { s.Substring(0, i), "=", s.Substring(i + 1), "" };
            if ((i = s.IndexOf('<')) > 0) return new string[] { s.Substring(0, i), "eq", s.Substring(i + 1), "" };
            if (s.EndsWith("*")) return new string[] { s.TrimEnd('*'), "prefix", s.TrimEnd('*'), "" };
            if ((i = s.IndexOf(':')) > 0)
            {
                string[] r = s.Substring(i + 1).Split(new string[] { ".." }, StringSplitOptions.None);
                return new string[] { s.Substring(0, i), "range", r[0], r[1] };
            }
            return new string[] { s, "eq", s, "" };
        }

        private static DataTable Table(string name)
        {
            return db.Tables.Contains(name) ? db.Tables[name] : db.Tables.Add(name);
        }

        private static void Column(DataTable t, string name)
        {
            if (!t.Columns.Contains(name)) t.Columns.Add(name, typeof(string));
        }

        private static string Val(DataRow r, string col)
        {
            return r.Table.Columns.Contains(col) && r[col] != DBNull.Value ? r[col].ToString() : "";
        }

        private static string In(Dictionary<string, string> input, string name)
        {
            string v;
            return input.TryGetValue(name, out v) ? v.Trim() : "";
        }

        // The input rows: block 1 (its ticked rows where it comes from a grid), each with the first
        // row of every further block added.
        private static List<Dictionary<string, string>> Input(EIInfo info)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            Block b = info.blocks[0];
            int ck = b.Col("check_option");
            for (int r = 1; r <= b.rows.Count; r++)
            {
                if (ck >= 0 && b.Get(r, ck) != "1") continue;
                Dictionary<string, string> d = new Dictionary<string, string>();
                for (int c = 0; c < b.names.Count; c++) if (b.names[c] != "" && c != ck) d[b.names[c]] = b.Get(r, c);
                rows.Add(d);
            }
            if (b.rows.Count == 0) rows.Add(new Dictionary<string, string>());
            for (int k = 1; k < info.blocks.Count; k++)
                foreach (Dictionary<string, string> d in rows)
                    for (int c = 0; c < info.blocks[k].names.Count; c++)
                        if (!d.ContainsKey(info.blocks[k].names[c])) d[info.blocks[k].names[c]] = info.blocks[k].Get(1, c);
            return rows;
        }

        private static bool Match(DataRow r, Line l, Dictionary<string, string> input, bool select)
        {
            foreach (string[] c in l.cols)
            {
                string v = Val(r, c[0]);
                if (c[1] == "set") continue;
                if (c[1] == "=") { if (select && v != c[2]) return false; continue; }
                if (c[1] == "range")
                {
                    string from = In(input, c[2]), to = In(input, c[3]);
                    if (from != "" && string.CompareOrdinal(v, from) < 0) return false;
                    if (to != "" && string.CompareOrdinal(v, 0, to, 0, to.Length) > 0) return false; // a date takes in its day's times
                    continue;
                }
                string want = In(input, c[2]);
                if (select && want == "") continue;
                if (c[1] == "prefix" ? !v.StartsWith(want) : v != want) return false;
            }
            return true;
        }

        private static List<DataRow> Find(Line l, Dictionary<string, string> input, bool select)
        {
            List<DataRow> found = new List<DataRow>();
            foreach (DataRow r in Table(l.table).Rows)
                if (r.RowState != DataRowState.Deleted && Match(r, l, input, select)) found.Add(r);
            return found;
        }

        private static bool IsKey(Line l, string col)
        {
            foreach (string[] c in l.cols) if (c[0] == col && c[1] != "=" && c[1] != "set") return true;
            return false;
        }

        // The columns a line sets: its literals and its col=@ columns; true where it names any.
        private static bool SetLiterals(DataRow r, Line l, Dictionary<string, string> input)
        {
            bool any = false;
            foreach (string[] c in l.cols)
            {
                if (c[1] == "=") r[c[0]] = c[2];
                else if (c[1] == "set") r[c[0]] = c[2] == "now" ? DateTime.Now.ToString("yyyyMMddHHmmss") : In(input, c[2]);
                else continue;
                any = true;
            }
            return any;
        }

        private static string Run(Line l, List<Dictionary<string, string>> input, EIInfo output)
        {
            DataTable t = Table(l.table);
            int n = 0;
            switch (l.verb)
            {
                case "select":
                case "group":
                case "read":
                    Block b = new Block();
                    List<DataRow> rows = Find(l, input[0], true);
                    List<string> seen = new List<string>();
                    foreach (DataColumn c in t.Columns) b.names.Add(c.ColumnName);
                    foreach (DataRow r in rows)
                    {
                        // group: one row per value of the line's first column
                        if (l.verb == "group" && seen.Contains(Val(r, l.cols[0][0]))) continue;
                        seen.Add(Val(r, l.cols[0][0]));
                        List<string> row = new List<string>();
                        foreach (DataColumn c in t.Columns) row.Add(Val(r, c.ColumnName));
                        b.rows.Add(row);
                    }
                    output.blocks.Add(b);
                    // read: a device's record; flag -9 while there is none or a column asked for is still blank
                    if (l.verb == "read")
                        foreach (string[] c in l.cols)
                            if (rows.Count == 0 || In(input[0], c[2]) == "" && Val(rows[0], c[0]) == "")
                            {
                                output.sys_info.flag = -9;
                                return "还没有计量数据";
                            }
                    return "查询成功，共" + b.rows.Count + "条记录";
                case "insert":
                    foreach (Dictionary<string, string> d in input)
                    {
                        if (l.cols.Count > 0 && Find(l, d, false).Count > 0) throw new Refused("记录已存在，新增失败！");
                        DataRow r = t.NewRow();
                        foreach (KeyValuePair<string, string> kv in d) { Column(t, kv.Key); r[kv.Key] = kv.Value; }
                        SetLiterals(r, l, d);
                        t.Rows.Add(r);
                        n++;
                    }
                    return "新增" + n + "条记录成功";
                case "update":
                case "delete":
                    foreach (Dictionary<string, string> d in input)
                    {
                        List<DataRow> found = Find(l, d, false);
                        if (found.Count == 0) throw new Refused("记录不存在，操作失败！");
                        foreach (DataRow r in found)
                        {
                            if (l.verb == "delete") { r.Delete(); n++; continue; }
                            if (!SetLiterals(r, l, d))
                                foreach (KeyValuePair<string, string> kv in d)
                                    if (t.Columns.Contains(kv.Key) && !IsKey(l, kv.Key)) r[kv.Key] = kv.Value;
                            n++;
                        }
                    }
                    return (l.verb == "delete" ? "删除" : "修改") + n + "条记录成功";
            }
            throw new Refused("服务[" + l.name + "]的动作[" + l.verb + "]不明");
        }

        public static EIInfo CallService(string service, EIInfo inInfo)
        {
            EIInfo output = new EIInfo();
            output.blocks.Clear();
            lock (typeof(EITuxedo))
            {
                Open();
                List<Line> lines = catalogue.FindAll(delegate(Line l) { return l.name == service; });
                try
                {
                    if (lines.Count == 0) throw new Refused("服务[" + service + "]不存在");
                    List<Dictionary<string, string>> input = Input(inInfo);
                    foreach (Line l in lines) output.sys_info.msg = Run(l, input, output);
                    if (db.HasChanges())
                    {
                        db.AcceptChanges();
                        db.WriteXml(loaded, XmlWriteMode.WriteSchema);
                    }
                }
                catch (Refused e)
                {
                    db.RejectChanges();
                    output.blocks.Clear();
                    output.sys_info.flag = -1;
                    output.sys_info.msg = e.Message;
                }
            }
            if (output.blocks.Count == 0) output.blocks.Add(new Block());
            return output;
        }
    }
}
