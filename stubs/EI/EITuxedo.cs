// Stand-in for the Tuxedo application server behind EI.EITuxedo.CallService: an in-process server
// whose services are the lines of tuxedo/services.txt and whose tables are one DataSet loaded from
// tuxedo/data.xml (or the file the environment variable MM_TUXEDO_DATA names) and written back
// after every change. Every answer is computed from the tables and the input.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace EI
{
    public static class EITuxedo
    {
        private class Line
        {
            public string name, verb, table, from, text;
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
                    l.name = f[0]; l.verb = f[1]; l.from = f[2].Split('>')[0]; l.table = f[2].Substring(f[2].IndexOf('>') + 1);
                    for (int i = 3; i < f.Length; i++) if (f[i].Contains("{")) l.text = f[i]; else l.cols.Add(Token(f[i]));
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
        // col* (begins with the input), col:from..to (between two inputs, the upper one compared
        // over its own length, so that a date takes in the times of that day), col=value (a literal),
        // col=@ or col=@in (set from the input of that name, or of input in); a group answers col# (a
        // column it groups by) and col+ (a column it sums); an update or copy also takes col-=in (less the
        // input, refused where nothing would be left), col&=in (the input appended) and col% (the value
        // with the first free two-digit number appended); col=@in^table.key (set from col of the row of
        // table whose key equals input in), col=@in~to (the minutes from input in to input to); col! (a
        // select's filter that a blank input matches only where the column is blank too). col=@now sets the
        // time of the call, col=@table.col the sum of that column over the rows of that table with the
        // line's key values of this input, col=@table.col/by that sum shared among the rows the line finds
        // in proportion to their by. A copy also takes col/by: the copy takes the share of col that its by
        // is of its own and the source's by together, the source keeps the rest. Shares are rounded to
        // 0.001; what rounding leaves stays with the last row, or the source.
        private static string[] Token(string s)
        {
            int i;
            if ((i = s.IndexOf("-=")) > 0) return new string[] { s.Substring(0, i), "sub", s.Substring(i + 2), "" };
            if ((i = s.IndexOf("&=")) > 0) return new string[] { s.Substring(0, i), "app", s.Substring(i + 2), "" };
            if (s.EndsWith("%")) return new string[] { s.TrimEnd('%'), "new", "", "" };
            if ((i = s.IndexOf("=@")) > 0)
            {
                string[] r = s.Substring(i + 2).Split('^', '~');
                return new string[] { s.Substring(0, i), "set", r[0].Length > 0 ? r[0] : s.Substring(0, i), r.Length > 1 ? s.Substring(s.Length - r[1].Length - 1) : "" };
            }
            if ((i = s.IndexOf('=')) > 0) return new string[] { s.Substring(0, i), "=", s.Substring(i + 1), "" };
            if ((i = s.IndexOf('/')) > 0) return new string[] { s.Substring(0, i), "/", s.Substring(i + 1), "" };
            if (s.EndsWith("#") || s.EndsWith("+")) return new string[] { s.Substring(0, s.Length - 1), s.Substring(s.Length - 1), "", "" };
            if ((i = s.IndexOf('<')) > 0) return new string[] { s.Substring(0, i), "eq", s.Substring(i + 1), "" };
            if (s.EndsWith("*")) return new string[] { s.TrimEnd('*'), "prefix", s.TrimEnd('*'), "" };
            if (s.EndsWith("!")) return new string[] { s.TrimEnd('!'), "exact", s.TrimEnd('!'), "" };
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
        // row of every further block added (a further block's value goes before block 1's).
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
                        if (info.blocks[k].names[c] != "") d[info.blocks[k].names[c]] = info.blocks[k].Get(1, c);
            return rows;
        }

        private const string Sets = " set # + sub app new / ";

        private static decimal Num(string s)
        {
            decimal v;
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        private static bool Match(DataRow r, Line l, Dictionary<string, string> input, bool select)
        {
            foreach (string[] c in l.cols)
            {
                string v = Val(r, c[0]);
                if (Sets.Contains(" " + c[1] + " ")) continue;
                if (c[1] == "=") { if (select && v != c[2]) return false; continue; }
                if (c[1] == "range")
                {
                    string from = In(input, c[2]), to = In(input, c[3]);
                    if (from != "" && string.CompareOrdinal(v, from) < 0) return false;
                    if (to != "" && string.CompareOrdinal(v, 0, to, 0, to.Length) > 0) return false;
                    continue;
                }
                string want = In(input, c[2]);
                if (select && want == "" && c[1] != "exact") continue;
                if (c[1] == "prefix" ? !v.StartsWith(want) : v != want) return false;
            }
            return true;
        }

        private static List<DataRow> Find(Line l, Dictionary<string, string> input, bool select)
        {
            List<DataRow> found = new List<DataRow>();
            foreach (DataRow r in Table(l.from).Rows)
                if (r.RowState != DataRowState.Deleted && Match(r, l, input, select)) found.Add(r);
            return found;
        }

        private static bool IsKey(Line l, string col)
        {
            foreach (string[] c in l.cols) if (c[0] == col && c[1] != "=" && !Sets.Contains(" " + c[1] + " ")) return true;
            return false;
        }

        // The columns a line sets: its literals and its col=@ columns; true where it names any.
        private static bool SetLiterals(DataRow r, Line l, Dictionary<string, string> input)
        {
            bool any = false;
            foreach (string[] c in l.cols)
            {
                if (c[1] == "set" && c[2].Contains("/")) r[c[0]] = Share(r, l, c[2].Split('/'), input);
                else if (c[1] == "set" && c[2].Contains(".")) r[c[0]] = Sum(l, c[2], input);
                else if (c[1] == "=") r[c[0]] = c[2];
                else if (c[1] == "set" && c[2] == "now") r[c[0]] = DateTime.Now.ToString("yyyyMMddHHmmss");
                else if (c[1] == "set") r[c[0]] = c[3] == "" ? In(input, c[2]) : Look(c[3], In(input, c[2]), c[0], input);
                else if (c[1] == "app") r[c[0]] = Val(r, c[0]) + In(input, c[2]);
                else if (c[1] == "new") r[c[0]] = Free(r, c[0]);
                else if (c[1] == "sub")
                {
                    decimal v = Num(Val(r, c[0])) - Num(In(input, c[2]));
                    if (v <= 0) throw new Refused("[" + c[0] + "]不足，操作失败！");
                    r[c[0]] = v.ToString(CultureInfo.InvariantCulture);
                }
                else continue;
                any = true;
            }
            return any;
        }

        private static string Sum(Line l, string tableCol, Dictionary<string, string> input)
        {
            string[] tc = tableCol.Split('.');
            double s = 0, v;
            foreach (DataRow r in Table(tc[0]).Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                bool same = true;
                foreach (string[] c in l.cols) if (c[1] == "eq" && Val(r, c[0]) != In(input, c[2])) same = false;
                if (same && double.TryParse(Val(r, tc[1]), out v)) s += v;
            }
            return s.ToString();
        }

        // =@table.col/by: row r's share of the sum, the last row found taking what rounding leaves.
        private static string Share(DataRow r, Line l, string[] f, Dictionary<string, string> input)
        {
            decimal sum = Num(Sum(l, f[0], input)), all = 0, done = 0;
            List<DataRow> rows = Find(l, input, false);
            foreach (DataRow x in rows) all += Num(Val(x, f[1]));
            foreach (DataRow x in rows)
            {
                if (x == r && x == rows[rows.Count - 1]) break;
                decimal part = Math.Round(sum * Num(Val(x, f[1])) / all, 3);
                if (x == r) return part.ToString(CultureInfo.InvariantCulture);
                done += part;
            }
            return (sum - done).ToString(CultureInfo.InvariantCulture);
        }

        private static string Free(DataRow r, string col)
        {
            for (int i = 1; ; i++)
            {
                string v = Val(r, col) + i.ToString("00");
                if (r.Table.Select(col + " = '" + v.Replace("'", "''") + "'").Length == 0) return v;
            }
        }

        // page: the input's page (1-based) of `line` rows (all rows without a line), then a block
        // with now_page, total_page and total_line.
        private static void Page(Block b, Dictionary<string, string> input, EIInfo output)
        {
            int line, page, total = b.rows.Count;
            int.TryParse(In(input, "line"), out line);
            int.TryParse(In(input, "page"), out page);
            if (line <= 0) line = Math.Max(total, 1);
            int pages = (total + line - 1) / line;
            page = Math.Min(Math.Max(page, 1), pages);
            Block p = new Block(), info = new Block();
            p.names = b.names;
            if (page > 0) p.rows = b.rows.GetRange((page - 1) * line, Math.Min(line, total - (page - 1) * line));
            info.names.AddRange(new string[] { "now_page", "total_page", "total_line" });
            info.rows.Add(new List<string>(new string[] { page.ToString(), pages.ToString(), total.ToString() }));
            output.blocks.Add(p);
            output.blocks.Add(info);
        }

        // ^table.key: col of the row of table whose key is want; ~to: the minutes from want to input to.
        private static string Look(string how, string want, string col, Dictionary<string, string> input)
        {
            DateTime a, b;
            if (how[0] == '~')
                return DateTime.TryParseExact(want, "yyyyMMddHHmmss", null, 0, out a) && DateTime.TryParseExact(In(input, how.Substring(1)),
                    "yyyyMMddHHmmss", null, 0, out b) ? ((int)(b - a).TotalMinutes).ToString() : "";
            string[] f = how.Substring(1).Split('.');
            foreach (DataRow x in Table(f[0]).Rows)
                if (x.RowState != DataRowState.Deleted && Val(x, f[1]) == want) return Val(x, col);
            return "";
        }

        private static string Run(Line l, List<Dictionary<string, string>> input, EIInfo output)
        {
            DataTable t = Table(l.table);
            int n = 0;
            switch (l.verb)
            {
                case "report":
                case "select":
                case "page":
                case "msg":
                case "read":
                    Block b = new Block();
                    List<DataRow> hits = Find(l, input[0], true);
                    foreach (DataColumn c in t.Columns) b.names.Add(c.ColumnName);
                    foreach (DataRow r in hits)
                    {
                        List<string> row = new List<string>();
                        foreach (DataColumn c in t.Columns) row.Add(Val(r, c.ColumnName));
                        b.rows.Add(row);
                    }
                    if (l.verb == "report" && b.rows.Count == 0) throw new Refused("没有符合条件的报表数据！");
                    if (l.verb == "page") Page(b, input[0], output); else output.blocks.Add(b);
                    // msg: the line's text with {col} replaced by the first row's values
                    if (l.verb == "msg")
                    {
                        if (b.rows.Count == 0) throw new Refused("没有找到对应的记录！");
                        string m = l.text;
                        for (int i = 0; i < b.names.Count; i++) m = m.Replace("{" + b.names[i] + "}", b.rows[0][i]);
                        return m;
                    }
                    // read: a device's record; flag -9 while there is none or a column asked for is still blank
                    if (l.verb == "read")
                        foreach (string[] c in l.cols)
                            if (hits.Count == 0 || In(input[0], c[2]) == "" && Val(hits[0], c[0]) == "")
                            {
                                output.sys_info.flag = -9;
                                return "还没有计量数据";
                            }
                    return "查询成功，共" + b.rows.Count + "条记录";
                case "group":
                    Block g = new Block();
                    Dictionary<string, List<string>> groups = new Dictionary<string, List<string>>();
                    foreach (string[] c in l.cols) if (c[1] == "#" || c[1] == "+") g.names.Add(c[0]);
                    foreach (DataRow r in Find(l, input[0], true))
                    {
                        string key = "";
                        foreach (string[] c in l.cols) if (c[1] == "#") key += Val(r, c[0]) + "\t";
                        List<string> row;
                        if (!groups.TryGetValue(key, out row))
                        {
                            row = new List<string>();
                            foreach (string[] c in l.cols) if (c[1] == "#" || c[1] == "+") row.Add(c[1] == "#" ? Val(r, c[0]) : "0");
                            groups[key] = row;
                            g.rows.Add(row);
                        }
                        int i = 0;
                        foreach (string[] c in l.cols)
                        {
                            double v;
                            if (c[1] == "+" && double.TryParse(Val(r, c[0]), out v)) row[i] = (double.Parse(row[i]) + v).ToString();
                            if (c[1] == "#" || c[1] == "+") i++;
                        }
                    }
                    output.blocks.Add(g);
                    return "查询成功，共" + g.rows.Count + "条记录";
                case "insert":
                    foreach (Dictionary<string, string> d in input)
                    {
                        if (l.cols.Exists(delegate(string[] c) { return IsKey(l, c[0]); }) && Find(l, d, false).Count > 0) throw new Refused("记录已存在，新增失败！");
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
                case "copy":
                    foreach (Dictionary<string, string> d in input)
                    {
                        List<DataRow> found = Find(l, d, false);
                        if (found.Count == 0) throw new Refused("记录不存在，操作失败！");
                        foreach (DataRow r in found)
                        {
                            foreach (DataColumn c in r.Table.Columns) Column(t, c.ColumnName);
                            DataRow copy = t.NewRow();
                            foreach (DataColumn c in r.Table.Columns) copy[c.ColumnName] = r[c];
                            SetLiterals(copy, l, d);
                            foreach (string[] c in l.cols)
                                if (c[1] == "/")
                                {
                                    decimal w = Num(Val(r, c[0])), by = Num(Val(copy, c[2]));
                                    copy[c[0]] = Math.Round(w * by / (by + Num(Val(r, c[2]))), 3).ToString(CultureInfo.InvariantCulture);
                                    r[c[0]] = (w - Num(Val(copy, c[0]))).ToString(CultureInfo.InvariantCulture);
                                }
                            t.Rows.Add(copy);
                            n++;
                        }
                    }
                    return "新增" + n + "条记录成功";
                case "merge":
                    foreach (Dictionary<string, string> d in input)
                    {
                        string[] k = l.cols[0];
                        DataRow into = null, from = null;
                        foreach (DataRow r in t.Rows)
                        {
                            if (r.RowState == DataRowState.Deleted) continue;
                            if (Val(r, k[0]) == In(d, k[2])) into = r;
                            else if (Val(r, k[0]) == In(d, k[3])) from = r;
                        }
                        if (into == null || from == null) throw new Refused("记录不存在，操作失败！");
                        foreach (string[] c in l.cols)
                            if (c[1] == "+") into[c[0]] = (Num(Val(into, c[0])) + Num(Val(from, c[0]))).ToString(CultureInfo.InvariantCulture);
                        from.Delete();
                        n++;
                    }
                    return "合并" + n + "条记录成功";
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
