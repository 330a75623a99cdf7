#!/usr/bin/python3
# Stand-in: SQL Server for the wbDB jobs (no SQL Server runs here). A TDS 7.4 endpoint on 127.0.0.1 that accepts
# any sign-in (SQL or SSPI/NTLM) and runs the T-SQL it gets on SQLite: one SQLite file per database in the data
# folder, attached under its name. T-SQL is turned into SQLite's by sqlglot (Debian's python3-sqlglot); the forms
# sqlglot can't turn (batches without semicolons, IF/BEGIN...END, variables, USE, transactions, CREATE/ALTER DATABASE,
# sys views, server functions, UPDATE...FROM...JOIN, DELETE TOP, SELECT INTO) and bulk copy are handled here; strings
# compare as SQL Server's in = <> IN (trailing blanks and case ignored), an unknown column is an error. Settings: sqlserver.conf
# beside this file (or named as first argument), --port / --data.
import datetime, decimal, os, re, socket, sqlite3, struct, sys, threading, uuid
import xml.etree.ElementTree as ET
import sqlglot
from sqlglot import exp

HERE = os.path.dirname(os.path.abspath(__file__))
VERSION, LEVEL, EDITION = "10.50.1600.1", "RTM", "Express Edition (SQLite stand-in)"
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # LCID 1033, SQL_Latin1_General_CP1_CI_AS
DATA = os.path.join(HERE, "data")
TRACE = bool(os.environ.get("SQLSERVER_TRACE"))  # print each statement as run on SQLite


# ---- typed values: SQLite's declared column types survive as these marker classes ----
class Int(int): pass
class BigInt(int): pass
class SmallInt(int): pass
class TinyInt(int): pass
class Bit(int): pass
class Real(float): pass
class Time(str): pass
class RowVersion(bytes): pass  # timestamp (rowversion): SQL Server's BINARY(8) with user type 80


class Identity:  # an identity column's sample value in the metadata of an empty result (SQL Server flags the column)
    def __init__(self, value): self.value = value


def _num(cls):
    def conv(b):
        try: return cls(int(b))
        except ValueError:
            try: return cls(int(float(b)))
            except ValueError: return b.decode()
    return conv


def _datetime(b):
    try: return datetime.datetime.fromisoformat(b.decode())
    except ValueError: pass
    for f in ("%m/%d/%Y", "%m/%d/%Y %I:%M:%S %p", "%m/%d/%Y %H:%M:%S"):  # a date literal as SQL Server (us_english) takes it
        try: return datetime.datetime.strptime(b.decode(), f)
        except ValueError: pass
    return b.decode()


def _decimal(b):
    try: return decimal.Decimal(b.decode())
    except decimal.InvalidOperation: return b.decode()


CONVERTERS = {"int": _num(Int), "integer": _num(Int), "bigint": _num(BigInt), "smallint": _num(SmallInt),
              "tinyint": _num(TinyInt), "bit": _num(Bit), "float": lambda b: float(b), "real": lambda b: Real(b),
              "datetime": _datetime, "datetime2": _datetime, "smalldatetime": _datetime, "date": _datetime,
              "decimal": _decimal, "numeric": _decimal, "money": _decimal, "time": lambda b: Time(b.decode()),
              "uniqueidentifier": lambda b: uuid.UUID(b.decode()) if len(b) == 36 else b.decode(),
              "timestamp": RowVersion}
# (no converters for text: Python's sqlite3 hands a converter's empty value on as NULL)
for _n, _c in CONVERTERS.items():
    sqlite3.register_converter(_n, _c)
sqlite3.register_adapter(decimal.Decimal, str)
sqlite3.register_adapter(uuid.UUID, lambda u: str(u).upper())
sqlite3.register_adapter(datetime.datetime, lambda d: d.isoformat(" "))
sqlite3.register_adapter(datetime.date, lambda d: d.isoformat())
sqlite3.register_adapter(datetime.time, lambda t: t.isoformat())


class SqlError(Exception):
    def __init__(self, msg, number=50000):
        super().__init__(msg)
        self.number = number


# ---- databases ----
def db_name(name):  # names are case-insensitive, as SQL Server's: [wbdb] is wbDB
    return next((n for n in db_names() if n.lower() == name.lower()), name)


def db_file(name):
    return os.path.join(DATA, db_name(name) + ".sqlite")


def db_names():
    names = sorted(f[:-7] for f in os.listdir(DATA) if f.endswith(".sqlite"))
    return ["master"] + [n for n in names if n.lower() != "master"]


def db_id(name):
    names = [n.lower() for n in db_names()]
    return None if name is None or name.lower() not in names else (1 if name.lower() == "master" else 4 + names.index(name.lower()))


def identity_trigger(qtable, table, column):
    """An identity column: its value is the row's rowid, so last_insert_rowid() is scope_identity()."""
    return ('CREATE TRIGGER %s."identity_%s" AFTER INSERT ON "%s" WHEN NEW."%s" IS NULL BEGIN '
            'UPDATE "%s" SET "%s" = NEW.rowid WHERE rowid = NEW.rowid; END' % (qtable, table, table, column, table, column))


def rowversion_triggers(table, column):
    """A timestamp (rowversion) column: a new value with every insert and update of the row, whatever the statement wrote."""
    return ['CREATE TRIGGER main."rowversion_insert_%s" AFTER INSERT ON "%s" BEGIN '
            'UPDATE "%s" SET "%s" = randomblob(8) WHERE rowid = NEW.rowid; END' % (table, table, table, column),
            'CREATE TRIGGER main."rowversion_update_%s" AFTER UPDATE ON "%s" WHEN NEW."%s" IS OLD."%s" BEGIN '
            'UPDATE "%s" SET "%s" = randomblob(8) WHERE rowid = NEW.rowid; END' % (table, table, column, column, table, column)]


TEXT_COLUMN = re.compile(r"(?i)^(\s*(?:\[[^\]]+\]\s*|\"[^\"]+\"\s*|\w+\s+)\[?(?:n?(?:var)?char|n?text)\]?(?:\s*\(\s*\w+\s*\))?)(?=\s|$)")


def rtrim_collation(coldef):
    """A text column's definition with the RTRIM collation (ci_as): its =, <> and IN ignore trailing blanks and case, as SQL Server's."""
    return TEXT_COLUMN.sub(r"\1 COLLATE RTRIM", coldef, 1)


def ci_as(a, b):
    """Replaces SQLite's RTRIM collation on each connection: as SQL_Latin1_General_CP1_CI_AS, ignores trailing blanks and case."""
    a, b = a.rstrip(" ").lower(), b.rstrip(" ").lower()
    return (a > b) - (a < b)


def create_wbdb(path):
    """wbDB's tables from 008's SSDL (identity columns where it says StoreGeneratedPattern="Identity"), no rows."""
    ssdl = os.path.join(HERE, "..", "..", "daltebex.DABOEF", "Model", "wbDBModel.ssdl")
    ns = {"s": "http://schemas.microsoft.com/ado/2009/02/edm/ssdl"}
    root = ET.parse(ssdl).getroot()
    if os.path.exists(path):
        os.remove(path)
    con = sqlite3.connect(path, isolation_level=None)
    con.create_collation("RTRIM", ci_as)
    con.execute("BEGIN")
    for et in root.findall("s:EntityType", ns):
        name = et.get("Name")
        keys = [k.get("Name") for k in et.findall("s:Key/s:PropertyRef", ns)]
        cols, idents, versions = [], [], []
        for p in et.findall("s:Property", ns):
            t = p.get("Type").replace("(max)", "")
            if t == "decimal" and p.get("Precision"):
                t = "decimal(%s,%s)" % (p.get("Precision"), p.get("Scale") or 0)
            ident = p.get("StoreGeneratedPattern") == "Identity"
            if ident:
                idents.append(p.get("Name"))
            if t == "timestamp":
                versions.append(p.get("Name"))
            cols.append(rtrim_collation('"%s" %s%s' % (p.get("Name"), t, "" if ident or p.get("Nullable") != "false" else " NOT NULL")))
            if not ident and p.get("Nullable") == "false" and t in ("int", "bigint", "smallint", "tinyint", "bit") \
                    and p.get("Name") not in keys:  # (the SSDL has no defaults; the jobs' INSERTs leave SiteID and such to 0)
                cols[-1] += " DEFAULT 0"
        cols.append("PRIMARY KEY (%s)" % ", ".join('"%s"' % k for k in keys))
        con.execute('CREATE TABLE "%s" (%s)' % (name, ", ".join(cols)))
        for c in idents:
            con.execute(identity_trigger("main", name, c))
        for c in versions:
            for trigger in rowversion_triggers(name, c):
                con.execute(trigger)
    con.commit()
    con.close()


# ---- T-SQL -> SQLite ----
T = exp.DataType.Type
BACKTICKS = {"identifier_start": "`", "identifier_end": "`"}  # a "name" SQLite does not know would be taken as a string
TEXT_CASTS = {T.DATETIME, T.DATE, T.UNIQUEIDENTIFIER, T.NVARCHAR, T.VARCHAR, T.NCHAR, T.CHAR, T.TEXT}
HINT_TYPES = {T.BIGINT: BigInt, T.INT: Int, T.SMALLINT: SmallInt, T.TINYINT: TinyInt, T.BOOLEAN: Bit,
              T.FLOAT: float, T.DOUBLE: float, T.DECIMAL: decimal.Decimal, T.MONEY: decimal.Decimal,
              T.DATETIME: datetime.datetime, T.DATE: datetime.datetime, T.NVARCHAR: str, T.VARCHAR: str,
              T.NCHAR: str, T.CHAR: str, T.TEXT: str}


DECLARED_HINTS = {"bigint": BigInt, "int": Int, "integer": Int, "smallint": SmallInt, "tinyint": TinyInt, "bit": Bit,
                  "datetime": datetime.datetime, "date": datetime.datetime, "decimal": decimal.Decimal,
                  "numeric": decimal.Decimal, "money": decimal.Decimal, "float": float}


def datediff(unit, start, end):
    """T-SQL's DATEDIFF: the unit boundaries crossed from start to end."""
    a, b = (x if isinstance(x, datetime.datetime) or x is None else _datetime(str(x).encode()) for x in (start, end))
    if not isinstance(a, datetime.datetime) or not isinstance(b, datetime.datetime):
        return None
    u = unit.lower().strip("'\"")
    if u in ("year", "yy", "yyyy"):
        return b.year - a.year
    if u in ("month", "mm", "m"):
        return (b.year - a.year) * 12 + b.month - a.month
    if u in ("day", "dd", "d", "dayofyear", "dy", "y"):
        return (b.date() - a.date()).days
    if u in ("week", "wk", "ww"):
        return ((b.date() - a.date()).days + (a.weekday() + 1) % 7) // 7
    secs = {"hour": 3600, "hh": 3600, "minute": 60, "mi": 60, "n": 60, "second": 1, "ss": 1, "s": 1}.get(u)
    if secs:
        return int(b.replace(microsecond=0).timestamp() // secs - a.replace(microsecond=0).timestamp() // secs)
    return int((b - a).total_seconds() * 1000)


def type_hint(e):
    """The SQL Server type of a select expression where T-SQL says it (CAST, COUNT, SUM of a CAST, ...)."""
    e = e.this if isinstance(e, (exp.Alias, exp.Paren)) else e
    if isinstance(e, exp.Cast):
        return HINT_TYPES.get(e.to.this)
    if isinstance(e, exp.Count):
        return Int
    if isinstance(e, exp.Anonymous) and e.name.upper() == "COUNT_BIG":
        return BigInt
    if isinstance(e, exp.Anonymous) and e.name.upper() == "LAST_INSERT_ROWID":  # scope_identity(), @@IDENTITY
        return decimal.Decimal  # (SQL Server's numeric(38,0))
    if isinstance(e, (exp.Sum, exp.Max, exp.Min, exp.Coalesce, exp.Paren)):
        return type_hint(e.this)
    if isinstance(e, exp.Case):
        return next((h for h in (type_hint(i.args.get("true")) for i in e.args.get("ifs", [])) if h), None)
    return None


STRING_FUNCTIONS = {"SUBSTR", "SUBSTRING", "LTRIM", "RTRIM", "REPLICATE", "SPACE", "UPPER", "LOWER", "REPLACE", "STR"}


def is_string(e):
    """Whether an expression is a string in T-SQL's eyes (so its + joins strings)."""
    e = e.this if isinstance(e, exp.Paren) else e
    if isinstance(e, exp.Literal):
        return e.is_string
    if isinstance(e, exp.Cast):
        return e.to.this in (T.CHAR, T.NCHAR, T.VARCHAR, T.NVARCHAR, T.TEXT)
    if isinstance(e, (exp.DPipe, exp.Substring, exp.Trim, exp.Upper, exp.Lower, exp.Concat)):
        return True
    return isinstance(e, exp.Anonymous) and e.name.upper() in STRING_FUNCTIONS


def string_concat(tree):
    """T-SQL's + of strings -> SQLite's || (innermost first, so a + b + c joins all three)."""
    for a in reversed(list(tree.find_all(exp.Add))):
        if is_string(a.this) or is_string(a.expression):
            a.replace(exp.DPipe(this=a.this, expression=a.expression))


def apply_hints(rows, hints):
    if not hints or not rows:
        return rows
    def conv(x, h):
        if x is None or h is None or type(x) is h:
            return x
        try:
            if h is datetime.datetime:
                return _datetime(str(x).encode()) if isinstance(x, str) else x
            if h is str:
                return str(x)
            if h is decimal.Decimal:
                return decimal.Decimal(str(x))
            if issubclass(h, int) and not isinstance(x, (str, bytes)):
                return h(int(x))
            return h(x) if not isinstance(x, (str, bytes)) else x
        except (ValueError, TypeError, decimal.InvalidOperation):
            return x
    return [tuple(conv(x, hints[i]) if i < len(hints) else x for i, x in enumerate(r)) for r in rows]
STMT_START = {"SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "USE", "BEGIN", "COMMIT",
              "ROLLBACK", "SET", "DECLARE", "IF", "EXEC", "EXECUTE", "TRUNCATE", "WITH", "PRINT", "MERGE", "GO"}


def words(sql):
    """(position, upper word, paren depth) of the words outside strings, quoted names and comments."""
    i, depth, n, out = 0, 0, len(sql), []
    while i < n:
        c = sql[i]
        if c == "'":
            i += 1
            while i < n and not (sql[i] == "'" and (i + 1 >= n or sql[i + 1] != "'")):
                i += 2 if sql[i] == "'" else 1
            i += 1
        elif c in "[\"":
            i = sql.find("]" if c == "[" else '"', i + 1) + 1 or n
        elif sql.startswith("--", i):
            i = sql.find("\n", i) + 1 or n
        elif sql.startswith("/*", i):
            i = sql.find("*/", i) + 2 if sql.find("*/", i) >= 0 else n
        elif c == "(":
            depth += 1; i += 1
        elif c == ")":
            depth -= 1; i += 1
        elif c == ";":
            out.append((i, ";", depth)); i += 1
        elif c.isalpha() or c in "_@#":
            j = i
            while j < n and (sql[j].isalnum() or sql[j] in "_@#$"):
                j += 1
            out.append((i, sql[i:j].upper(), depth)); i = j
        else:
            i += 1
    return out


def continues(kind, prev, w, seen):
    """Whether statement keyword w goes on with the statement of the given kind (INSERT ... SELECT, UNION SELECT)."""
    return prev in ("UNION", "ALL", "EXCEPT", "INTERSECT", "AS", "THEN") \
        or (w == "SELECT" and kind in ("INSERT", "WITH", "CREATE")) \
        or (w in ("SELECT", "INSERT", "UPDATE", "DELETE") and kind == "WITH") \
        or (w == "SET" and kind == "UPDATE") or (kind in ("CREATE", "ALTER") and "TRIGGER" in seen) \
        or (kind in ("EXEC", "EXECUTE") and prev in ("EXEC", "EXECUTE"))


def parse_batch(sql):
    """A batch as nodes ("sql", text), ("if", condition, then node, else node), ("block", nodes): T-SQL needs no
    semicolons, so statements end where the next statement keyword begins (or at ELSE / a block's END)."""
    ws = words(sql)
    n, k = len(ws), [0]

    def peek():
        return ws[k[0]][1] if k[0] < n else None

    def node():
        i = k[0]
        pos, w, depth = ws[i]
        if w == "IF":
            j = i + 1
            while j < n and not (ws[j][2] == depth and ws[j][1] in STMT_START):
                j += 1
            cond = sql[pos + 2:ws[j][0] if j < n else len(sql)]
            k[0] = j
            then = node() if j < n else None
            other = None
            if peek() == "ELSE":
                k[0] += 1
                other = node()
            return ("if", cond, then, other)
        if w == "BEGIN" and (i + 1 >= n or ws[i + 1][1] not in ("TRAN", "TRANSACTION", "DISTRIBUTED")):
            k[0] += 1
            body = []
            while peek() not in (None, "END"):
                body.append(node())
            k[0] += 1
            return ("block", [b for b in body if b])
        kind, prev, seen, cases, j = w, w, {w}, 0, i + 1
        while j < n:
            x, d = ws[j][1], ws[j][2]
            if d == depth:
                if x == ";":
                    break
                if x == "CASE":
                    cases += 1
                elif x == "END":
                    if not cases:
                        break
                    cases -= 1
                elif x == "ELSE" and not cases:
                    break
                elif x == "WITH" and (j + 1 < n and ws[j + 1][2] > depth or kind in ("ALTER", "SET")):
                    pass  # WITH (TABLOCK) / WITH (NOLOCK): a table hint; ALTER DATABASE ... WITH ROLLBACK IMMEDIATE; no CTE
                elif x in STMT_START and not continues(kind, prev, x, seen):
                    break
                if x == "VALUES" and kind == "INSERT":
                    kind = "INSERT-VALUES"
            seen.add(x)
            prev = x
            j += 1
        end = ws[j][0] if j < n else len(sql)
        k[0] = j + 1 if j < n and ws[j][1] == ";" else j
        text = sql[pos:end].strip()
        return None if text.upper() == "GO" else ("sql", text)

    nodes = []
    while k[0] < n:
        if peek() in (";", "END"):
            k[0] += 1
            continue
        nodes.append(node())
    return [x for x in nodes if x]


def update_from(sql):
    """T-SQL's UPDATE a SET ... FROM t a [INNER] JOIN u b ON ... WHERE ... as SQLite's
    UPDATE t AS a SET ... FROM u AS b WHERE (on) AND (where); other forms are left as they are."""
    top = [(p, w) for p, w, d in words(sql) if d == 0]
    keys = [w for p, w in top]
    if not keys or keys[0] != "UPDATE" or "SET" not in keys or "FROM" not in keys or "JOIN" not in keys:
        return sql
    at = {w: p for p, w in reversed(top) if w in ("SET", "FROM", "WHERE")}
    if any(w in ("LEFT", "RIGHT", "FULL", "OUTER", "CROSS") for w in keys) or at["FROM"] < at["SET"]:
        return sql
    target = sql[len("UPDATE"):at["SET"]].strip()
    end = at.get("WHERE", len(sql)) if at.get("WHERE", 0) > at["FROM"] else len(sql)
    source = re.sub(r"(?i)\bINNER\s+JOIN\b", " JOIN ", sql[at["FROM"] + 4:end])
    items, conds = [], []
    for part in re.split(r"(?i)\bJOIN\b", source):
        item, on = (re.split(r"(?i)\bON\b", part, 1) + [""])[:2]
        items.append(re.sub(r"(?i)\s+AS\s+", " ", item.strip()).split())
        if on.strip():
            conds.append("(%s)" % on.strip())
    own = next((i for i in items if i[-1].strip("[]") == target.strip("[]")), None) \
        or next((i for i in items if i[0].split(".")[-1].strip("[]") == target.split(".")[-1].strip("[]")), None)  # UPDATE t ... FROM t a
    if own is None:
        return sql
    items.remove(own)
    if end < len(sql):
        conds.append("(%s)" % sql[end + 5:].strip())
    return "UPDATE %s AS %s SET %s%s%s" % (own[0], own[-1], sql[at["SET"] + 3:at["FROM"]].strip(),
                                         " FROM " + ", ".join(" AS ".join(i) for i in items) if items else "",
                                         " WHERE " + " AND ".join(conds) if conds else "")


def split_args(text):
    """The comma-separated parts (outside strings and parentheses) of an EXEC's arguments, a DECLARE, a column list."""
    args, depth, quote, cur = [], 0, False, ""
    for c in text:
        if c == "'":
            quote = not quote
        elif not quote and c in "()":
            depth += 1 if c == "(" else -1
        elif not quote and c == "," and depth == 0:
            args.append(cur.strip()); cur = ""; continue
        cur += c
    return args + [cur.strip()] if cur.strip() else args


class Session:
    """One client connection: its SQLite connection (every database attached), current database, transaction."""

    def __init__(self, database):
        self.con = sqlite3.connect(":memory:", detect_types=sqlite3.PARSE_DECLTYPES, isolation_level=None,
                                   check_same_thread=False, timeout=60)
        self.attached = {}  # name -> inode of the attached file
        self.database = "master"
        self.nocount = self.fmtonly = False
        self.tran = 0
        self.bulk = None  # (database, table) of the last INSERT BULK
        self.xml_tables = 0  # #xmlnodes_n tables made by nodes() calls
        self.tran_id = 0  # the transaction descriptor of the last BEGIN TRAN request
        self.con.create_collation("RTRIM", ci_as)
        self.con.create_function("SERVERPROPERTY", 1, self.serverproperty)
        self.con.create_function("DB_NAME", 0, lambda: self.database)
        self.con.create_function("DB_NAME", 1, lambda i: next((n for n in db_names() if db_id(n) == i), None))
        self.con.create_function("DB_ID", 0, lambda: db_id(self.database))
        self.con.create_function("DB_ID", 1, db_id)
        self.con.create_function("FULLTEXTSERVICEPROPERTY", 1, lambda name: 0)
        self.con.create_function("OBJECTPROPERTY", 2, self.objectproperty)
        self.con.create_function("XMLVALUE", 3, self.xml_value)
        self.con.create_function("DATEDIFF_TSQL", 3, datediff)
        self.con.create_function("COL_LENGTH", 2, self.col_length)
        self.con.create_function("ISNUMERIC", 1, lambda v: int(v is not None and re.fullmatch(r"\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*", str(v)) is not None))
        self.con.create_function("NEWID", 0, lambda: str(uuid.uuid4()).upper())
        self.con.create_function("NOW_LOCAL", 0, lambda: datetime.datetime.now().isoformat(" ", "milliseconds"))
        self.con.create_function("NOW_UTC", 0, lambda: datetime.datetime.utcnow().isoformat(" ", "milliseconds"))
        self.con.create_function("OBJECT_ID", 1, self.object_id)
        self.con.create_function("OBJECT_ID", 2, lambda n, t: self.object_id(n))
        self.con.execute("CREATE TEMP TABLE sys_databases (name TEXT, database_id int, state tinyint, state_desc TEXT, "
                         "compatibility_level tinyint, collation_name TEXT, create_date datetime, is_read_only bit)")
        self.con.execute("CREATE TEMP TABLE sys_master_files (database_id int, file_id int, type tinyint, "
                         "type_desc TEXT, name TEXT, physical_name TEXT, size int, max_size int)")
        self.con.execute("CREATE TEMP VIEW sys_sysdatabases AS SELECT name, database_id AS dbid, create_date AS crdate "
                         "FROM sys_databases")
        self.use(database or "master")

    @staticmethod
    def serverproperty(name):
        return {"productversion": VERSION, "productlevel": LEVEL, "edition": EDITION, "engineedition": 4}.get(str(name).lower())

    def object_id(self, name):
        if not name:
            return None
        db, table = self.split_name(name)
        self.attach(db)
        row = self.con.execute('SELECT rowid FROM "%s".sqlite_master WHERE lower(name) = lower(?)' % db, (table,)).fetchone()
        return row and row[0]

    def split_name(self, name):
        """(database, table) of a one-, two- or three-part table name."""
        parts = [p.strip("[]\"") for p in name.split(".")]
        if parts[-1].startswith("#"):
            return "temp", parts[-1]
        return (parts[0] if len(parts) == 3 else self.database), parts[-1]

    def columns(self, name):
        """(index, name, declared type) of a table's columns."""
        db, table = self.split_name(name)
        self.attach(db)
        cols = self.con.execute('PRAGMA "%s".table_info("%s")' % (db, table)).fetchall()
        if not cols:
            raise SqlError("Invalid object name '%s'." % name, 208)
        return [(c[0], c[1], c[2] or "") for c in cols]

    def identity_column(self, name):
        """The identity column of a table (the one its identity trigger fills), None when it has none."""
        db, table = self.split_name(name)
        row = self.con.execute('SELECT sql FROM "%s".sqlite_master WHERE type = \'trigger\' AND lower(name) = lower(?)' % db,
                               ("identity_" + table,)).fetchone()
        return row and re.search(r'WHEN NEW\."([^"]+)" IS NULL', row[0]).group(1)

    def bulk_insert(self, names, rows):
        db, table = self.bulk
        sql = 'INSERT INTO "%s"."%s" (%s) VALUES (%s)' % (db, table, ", ".join('"%s"' % n for n in names), ", ".join("?" * len(names)))
        own = self.tran == 0
        if own:
            self.con.execute("BEGIN")
        try:
            self.con.executemany(sql, rows)
        except sqlite3.Error as ex:
            if own:
                self.con.execute("ROLLBACK")
            raise SqlError("%s (bulk copy into %s)" % (ex, table))
        if own:
            self.con.execute("COMMIT")

    def attach(self, name):
        """Attaches the database's file (again when it was dropped and created anew since)."""
        if name.lower() in ("temp", "main"):
            return
        name = db_name(name)
        if not os.path.exists(db_file(name)):
            raise SqlError("Database '%s' does not exist. Make sure that the name is entered correctly." % name, 911)
        ino = os.stat(db_file(name)).st_ino
        if self.attached.get(name.lower()) == ino:
            return
        if name.lower() in self.attached:
            self.con.execute('DETACH DATABASE "%s"' % name)
        self.con.execute("ATTACH DATABASE ? AS \"%s\"" % name, (db_file(name),))
        self.attached[name.lower()] = ino

    def sysobjects(self, name):
        """A temp view of the database's tables, views and triggers as sysobjects / sys.objects / sys.tables show them."""
        view = "sysobjects_" + name.lower()
        self.con.execute('CREATE TEMP VIEW IF NOT EXISTS "%s" AS SELECT rowid AS id, rowid AS object_id, name, '
                         "CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'K' END AS xtype, "
                         "CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'K' END AS type "
                         'FROM "%s".sqlite_master' % (view, name))
        return view

    def col_length(self, table, column):
        """COL_LENGTH('t', 'c'): the column's length in bytes, NULL when the table has no such column."""
        try:
            decl = next((c[2] for c in self.columns(table) if c[1].lower() == str(column).lower()), None)
        except (SqlError, sqlite3.Error):
            return None
        if decl is None:
            return None
        n = re.search(r"\((\d+)", decl)
        size = int(n.group(1)) if n else {"bigint": 8, "smallint": 2, "tinyint": 1, "bit": 1, "datetime": 8}.get(
            re.sub(r"\W*(\w+).*", r"\1", decl.lower()), 4)
        return size * 2 if re.match(r"\W*n(var)?char", decl, re.I) else size

    def objectproperty(self, id, prop):
        """OBJECTPROPERTY(id, 'IsUserTable' / 'IsView' / 'IsTable') of an object of the current database."""
        row = self.con.execute('SELECT type FROM "%s".sqlite_master WHERE rowid = ?' % self.database, (id,)).fetchone()
        kind = {"isusertable": "table", "istable": "table", "isview": "view", "istrigger": "trigger"}.get(str(prop).lower())
        return None if row is None else int(row[0] == kind)

    def use(self, name):
        name = name.strip("[]\"")
        self.attach(name)
        self.database = db_name(name)

    def refresh_sys(self):
        self.con.execute("DELETE FROM sys_databases")
        self.con.execute("DELETE FROM sys_master_files")
        for n in db_names():
            i, f = db_id(n), db_file(n)
            size = (os.path.getsize(f) + 8191) // 8192 if os.path.exists(f) else 0
            self.con.execute("INSERT INTO sys_databases VALUES (?, ?, 0, 'ONLINE', 100, 'SQL_Latin1_General_CP1_CI_AS', "
                             "?, 0)", (n, i, datetime.datetime.fromtimestamp(os.path.getmtime(f)) if os.path.exists(f) else None))
            self.con.execute("INSERT INTO sys_master_files VALUES (?, 1, 0, 'ROWS', ?, ?, ?, -1)", (i, n, f, size))

    # -- one statement: special forms first, then sqlglot --
    def translate(self, stmt):
        """SQLite statements for one T-SQL statement (None when it is done here already)."""
        s = stmt.strip()
        u = re.sub(r"\s+", " ", s.upper())
        m = re.match(r"USE\s+(\S+)$", s, re.I)
        if m:
            self.use(m.group(1)); return None
        if re.match(r"(BEGIN\s+TRAN(SACTION)?|COMMIT|ROLLBACK)\b", u):
            if u.startswith("BEGIN"):
                self.begin()
            elif u.startswith("COMMIT"):
                self.commit()
            else:
                self.rollback()
            return None
        m = re.match(r"CREATE\s+DATABASE\s+(\[[^\]]+\]|\w+)", s, re.I)
        if m:
            name = m.group(1).strip("[]")
            if os.path.exists(db_file(name)) or name.lower() == "master":
                raise SqlError("Database '%s' already exists. Choose a different database name." % name, 1801)
            sqlite3.connect(db_file(name)).close()
            return None
        m = re.match(r"DROP\s+DATABASE\s+(\[[^\]]+\]|\w+)", s, re.I)
        if m:
            name = m.group(1).strip("[]")
            if name.lower() in self.attached:
                self.con.execute('DETACH DATABASE "%s"' % name); del self.attached[name.lower()]
            if not os.path.exists(db_file(name)):
                raise SqlError("Cannot drop the database '%s', because it does not exist." % name, 3701)
            os.remove(db_file(name))
            return None
        if re.match(r"(ALTER\s+DATABASE|SET\s+(?!@)\w+|PRINT|DBCC|CHECKPOINT)\b", u):
            if u.startswith("SET NOCOUNT"):
                self.nocount = u.endswith(" ON")
            if u.startswith("SET FMTONLY"):
                self.fmtonly = u.endswith(" ON")
            return None
        s = re.sub(r"(?i)\bscope_identity\s*\(\s*\)|@@IDENTITY", "last_insert_rowid()", s)
        s = re.sub(r"(?i)@@ROWCOUNT", "changes()", s)
        s = re.sub(r"(?i)@@VERSION", "'Microsoft SQL Server %s (%s) - %s'" % (VERSION, LEVEL, EDITION), s)
        s = re.sub(r"(?i)@@TRANCOUNT", str(self.tran), s)
        s = re.sub(r"([\w\]])\.\.([\w\[])", r"\1.dbo.\2", s)  # db..table
        s = update_from(s)
        s = re.sub(r"(?is)^DELETE\s+TOP\s*\(\s*(\d+)\s*\)\s+(?:FROM\s+)?([\w\[\]\.\"]+)\s*(WHERE\s+.*)?$",
                   lambda m: "DELETE FROM %s WHERE rowid IN (SELECT TOP %s rowid FROM %s %s)" % (m.group(2), m.group(1), m.group(2), m.group(3) or ""), s)
        m = re.match(r"(?is)DELETE\s+TOP\s*\(\s*(\d+)\s*\)\s+(?:FROM\s+)?([\w\[\]\"]+)\s+(FROM\s+.*)$", s)
        if m:  # DELETE TOP (n) a FROM t a JOIN ...: at most n rows of t that the FROM finds
            own = re.search(r"(?i)(?:FROM|JOIN|,)\s+([\w\[\]\.\"]+)\s+(?:AS\s+)?%s(?![\w.])" % re.escape(m.group(2)), m.group(3))
            s = "DELETE FROM %s WHERE rowid IN (SELECT DISTINCT TOP %s %s.rowid %s)" % (
                own.group(1) if own else m.group(2), m.group(1), m.group(2), m.group(3))
        s = re.sub(r"(?i)\b(GETDATE|SYSDATETIME)\s*\(\s*\)|\bCURRENT_TIMESTAMP\b", "NOW_LOCAL()", s)
        s = re.sub(r"(?i)\b(GETUTCDATE|SYSUTCDATETIME)\s*\(\s*\)", "NOW_UTC()", s)
        s = re.sub(r"(?i)\bWITH\s*\(\s*(NOLOCK|TABLOCKX?|ROWLOCK|UPDLOCK|HOLDLOCK|PAGLOCK|XLOCK|READUNCOMMITTED|READPAST)"
                   r"(\s*,\s*\w+)*\s*\)", "", s)  # table hints
        s = re.sub(r"(?is)^TRUNCATE\s+TABLE\s+", "DELETE FROM ", s)  # (the identity starts afresh: rowids of an empty table)
        m = re.match(r"(?is)ALTER\s+TABLE\s+(\S+)\s+ADD\s+(?!CONSTRAINT\b)(.*)$", s)
        if m:  # ALTER TABLE t ADD a type, b type: SQLite adds one column per statement
            db, table = self.split_name(m.group(1))
            self.attach(db)
            return [('ALTER TABLE "%s"."%s" ADD COLUMN %s' % (db, table, rtrim_collation(c)), None) for c in split_args(m.group(2))]
        m = re.match(r"(?is)CREATE\s+TABLE\s+(\S+)\s*\((.*)\)\s*(ON\s+\[?PRIMARY\]?\s*)*$", s)
        if m:
            return self.create_table(m.group(1), m.group(2))
        try:
            trees = sqlglot.parse(s, read="tsql")
        except Exception as ex:
            raise SqlError("Incorrect syntax: %s" % str(ex).split("\n")[0], 102)
        out = []
        for tree in trees:
            if tree is None:
                continue
            uses_sys = False
            for n in list(tree.find_all(exp.National)):  # N'...' is a plain string in SQLite
                n.replace(n.this)
            for t in tree.find_all(exp.Table):
                db, cat = t.text("db"), t.text("catalog")
                name = t.name
                if name.lower() == "sysobjects" or (db.lower() == "sys" and name.lower() in ("objects", "tables")):
                    target = cat or self.database  # a database's objects: its own sqlite_master
                    self.attach(target)
                    t.set("this", exp.to_identifier(self.sysobjects(target), quoted=True))
                    t.set("db", exp.to_identifier("temp")); t.set("catalog", None)
                elif db.lower() == "sys" or name.lower() == "sysdatabases":
                    uses_sys = True
                    t.set("this", exp.to_identifier("sys_" + name.lower()))
                    t.set("db", exp.to_identifier("temp")); t.set("catalog", None)
                elif name.startswith("#"):
                    t.set("db", exp.to_identifier("temp")); t.set("catalog", None)
                elif cat or db or not self.is_cte(tree, name):
                    target = cat or self.database
                    self.attach(target)
                    t.set("db", exp.to_identifier(target, quoted=True)); t.set("catalog", None)
            if uses_sys:
                self.refresh_sys()
            hints = [type_hint(e) or self.column_hint(e, tree) for e in tree.expressions] if isinstance(tree, exp.Select) else None
            string_concat(tree)
            for c in list(tree.find_all(exp.EQ, exp.NEQ, exp.GT, exp.GTE, exp.LT, exp.LTE)):  # datetime column vs 'YYYY-MM-DD': midnight
                x = c.expression
                if isinstance(x, exp.Literal) and x.is_string and re.fullmatch(r"\d{4}-\d\d-\d\d", x.this) \
                        and self.column_hint(c.this, c.find_ancestor(exp.Select)) is datetime.datetime:
                    c.set("expression", exp.Literal.string(x.this + " 00:00:00"))
            for c in list(tree.find_all(exp.EQ, exp.NEQ, exp.In)):  # trailing blanks and case don't count in = <> IN (a column has RTRIM)
                if not isinstance(c.this, (exp.Column, exp.Collate)) and not (isinstance(c, (exp.EQ, exp.NEQ)) and isinstance(c.expression, exp.Column)):
                    c.set("this", exp.Collate(this=exp.Paren(this=c.this), expression=exp.Var(this="RTRIM")))
            if isinstance(tree, exp.Update):  # SET t.column = ...: SQLite names the column alone
                for e in tree.expressions:
                    if isinstance(e, exp.EQ) and isinstance(e.this, exp.Column) and e.this.table:
                        e.this.set("table", None)
            for c in list(tree.find_all(exp.Cast)):  # CAST AS CHAR(n): blank-padded (or cut) to n
                if c.to.this in (T.CHAR, T.NCHAR) and c.to.expressions:
                    n = c.to.expressions[0]
                    c.replace(exp.Anonymous(this="SUBSTR", expressions=[exp.DPipe(
                        this=exp.Cast(this=c.this, to=exp.DataType.build("text")),
                        expression=exp.Anonymous(this="PRINTF", expressions=[exp.Literal.string("%*s"), n, exp.Literal.string("")])),
                        exp.Literal.number(1), n]))
                elif c.to.this in TEXT_CASTS:  # SQLite's CAST AS DATETIME would make a number of it
                    c.set("to", exp.DataType.build("text"))
            for d in list(tree.find_all(exp.DateDiff)):  # DATEDIFF(unit, start, end): SQL Server's boundaries crossed
                d.replace(exp.Anonymous(this="DATEDIFF_TSQL", expressions=[
                    exp.Literal.string(str(d.args.get("unit") or "day")), d.expression, d.this]))
            for a in list(tree.find_all(exp.Anonymous)):
                if a.name.upper() == "COUNT_BIG":
                    a.replace(exp.Count(this=a.expressions[0] if a.expressions else exp.Star()))
                elif a.name.upper() in ("RIGHT", "LEFT") and len(a.expressions) == 2:  # keywords in SQLite: SUBSTR
                    x, k = a.expressions
                    a.replace(exp.Anonymous(this="SUBSTR", expressions=[x, exp.Neg(this=k)] if a.name.upper() == "RIGHT"
                                            else [x, exp.Literal.number(1), k]))
            into = tree.args.get("into") if isinstance(tree, exp.Select) else None
            if into:  # SELECT ... INTO t: the new table's column types are SQLite's (int, text, real, numeric)
                tree.set("into", None)
                out.append(("CREATE TABLE %s AS %s" % (into.this.sql(dialect="sqlite"), tree.sql(dialect="sqlite", **BACKTICKS)), None))
                continue
            out.append((tree.sql(dialect="sqlite", **BACKTICKS), hints))
        return out

    def column_hint(self, e, select, depth=0):
        """The type of a select expression that is (MAX, MIN, SUM of) a column: the column's declared type, found
        through subqueries (SQLite's aggregates lose it; EF's SELECT ... FROM (SELECT MAX(...)) needs it)."""
        e = e.this if isinstance(e, (exp.Alias, exp.Paren)) else e
        if isinstance(e, (exp.Max, exp.Min, exp.Sum, exp.Coalesce)):
            return self.column_hint(e.this, select, depth)
        if not isinstance(e, exp.Column) or not isinstance(select, exp.Select) or depth > 8:
            return None
        f = select.args.get("from")
        sources = (f.expressions if f else []) + [j.this for j in select.args.get("joins") or []]
        for src in sources:
            if e.table and e.table.lower() != src.alias_or_name.lower():
                continue
            if isinstance(src, exp.Subquery):
                inner = src.this
                x = next((x for x in inner.expressions if x.alias_or_name.lower() == e.name.lower()), None) \
                    if isinstance(inner, exp.Select) else None
                if x is not None:
                    return self.column_hint(x, inner, depth + 1)
            elif isinstance(src, exp.Table) and src.text("db"):
                try:
                    cols = self.columns("%s.dbo.%s" % (src.text("db"), src.name))
                except (SqlError, sqlite3.Error):
                    continue
                decl = next((c[2] for c in cols if c[1].lower() == e.name.lower()), None)
                if decl is not None:
                    return DECLARED_HINTS.get(re.sub(r"\W*(\w+).*", r"\1", decl.lower()))
        return None

    @staticmethod
    def is_cte(tree, name):
        return any(c.alias == name for c in tree.find_all(exp.CTE))

    def create_table(self, name, body):
        """CREATE TABLE keeps the T-SQL types (they give the column metadata); IDENTITY becomes a rowid trigger."""
        db, table = self.split_name(name)
        self.attach(db)
        coltype = r"[\[\"]?\w+[\]\"]?(?:\s*\([^)]*\))?"
        idents = [m.group(1) for m in re.finditer(r"[\[\"]?(\w+)[\]\"]?\s+%s\s+IDENTITY\b" % coltype, body, re.I)]
        body = re.sub(r"(?i)\bIDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "", body)
        body = re.sub(r"(?i)\b(NON)?CLUSTERED\b|\bWITH\s*\([^)]*\)|\bON\s+\[?PRIMARY\]?|\bTEXTIMAGE_ON\s+\[?PRIMARY\]?", "", body)
        body = re.sub(r"(?i)\[?\b(n?varchar|varbinary)\b\]?\s*\(\s*max\s*\)", r"\1", body)  # (also [varchar](max))
        for c in idents:  # NOT NULL would refuse the row before the trigger gives the value
            body = re.sub(r"(?i)([\[\"]?%s[\]\"]?\s+%s)\s+NOT\s+NULL" % (c, coltype), r"\1", body)
        sql = 'CREATE TABLE "%s"."%s" (%s)' % (db, table, ", ".join(rtrim_collation(c) for c in split_args(body)))
        return [(sql, None)] + [(identity_trigger('"%s"' % db, table, c), None) for c in idents]

    def procedure(self, proc, args, params):
        if proc == "sp_executesql":  # EXEC sp_executesql N'sql', N'@a type, ...', @a = value, ...
            inner = {}
            for arg in args[2:]:
                name, value = arg.split("=", 1)
                value = value.strip()
                inner[name.strip().lstrip("@")] = params.get(value[1:]) if value.startswith("@") else self.scalar(value, params)
            yield from self.run(self.scalar(args[0], params), inner)
        elif proc == "sp_rename":  # 'table', 'new name' or 'table.column', 'new name', 'COLUMN'
            old, new = [self.scalar(a, params) for a in args[:2]]
            parts = [p.strip("[]\"") for p in old.split(".")]
            column = len(args) > 2 and str(self.scalar(args[2], params)).upper() == "COLUMN"
            table = parts[-2] if column else parts[-1]
            db = parts[0] if len(parts) == (4 if column else 3) else self.database
            self.attach(db)
            try:
                self.con.execute('ALTER TABLE "%s"."%s" RENAME %s TO "%s"' % (db, table, 'COLUMN "%s"' % parts[-1] if column else "", new))
            except sqlite3.Error as ex:
                raise SqlError("sp_rename: %s" % ex, 15248)
            yield None, None, -1, None
        elif proc in ("sp_tablecollations_90", "sp_tablecollations_100"):  # SqlBulkCopy: collation per column
            text = ("char", "varchar", "nchar", "nvarchar", "text", "ntext")
            rows = [(Int(c[0] + 1), c[1]) + ((COLLATION, "SQL_Latin1_General_CP1_CI_AS") if re.split(r"[ (]", c[2].lower())[0] in text
                                             else (None, None)) for c in self.columns(self.scalar(args[0], params))]
            yield ["colid", "name", "tds_collation", "collation_name"], rows, len(rows), [Int(0), "", b"", ""]
        elif proc not in ("sp_dbcmptlevel", "sp_fulltext_database", "sp_reset_connection"):  # these have no effect here
            raise SqlError("Could not find stored procedure '%s'." % proc, 2812)

    def begin(self):
        if self.tran == 0:
            self.con.execute("BEGIN")
        self.tran += 1

    def commit(self):
        if self.tran:
            self.tran -= 1
            if self.tran == 0:
                self.con.execute("COMMIT")

    def rollback(self):
        if self.tran:
            self.tran = 0
            self.con.execute("ROLLBACK")

    def run(self, sql, params=None):
        """Runs a batch; yields (columns, rows, rowcount) per statement (columns None for no result set)."""
        yield from self.run_nodes(parse_batch(sql), dict(params or {}))  # the batch's variables join its parameters

    def run_nodes(self, nodes, params):
        for nd in nodes:
            if nd[0] == "block":
                yield from self.run_nodes(nd[1], params)
            elif nd[0] == "if":
                branch = nd[2] if self.scalar("CASE WHEN %s THEN 1 ELSE 0 END" % nd[1], params) else nd[3]
                yield from self.run_nodes([branch] if branch else [], params)
            else:
                yield from self.statement(nd[1], params)

    def scalar(self, expression, params):
        rows = next(iter(self.statement("SELECT " + expression, params)))[1]
        return rows[0][0] if rows else None

    def xml_nodes(self, stmt, params):
        """@x.nodes('/a/b') T(c) -> a temp table T of the nodes (column c: each node's XML); T.c.value('p', 'type') -> XMLVALUE."""

        def nodes(m):
            root = ET.fromstring(params.get(m.group(1)) or "<none/>")
            steps = [x for x in m.group(2).strip().strip("()").split("/") if x]
            found = [root] if steps and steps[0] in (root.tag, "*") else []
            found = [n for r in found for n in (r.findall("/".join(steps[1:])) if steps[1:] else [r])]
            self.xml_tables += 1
            table = "#xmlnodes_%d" % self.xml_tables  # (a # name: the temp database's)
            self.con.execute('CREATE TEMP TABLE "%s" ("%s" TEXT)' % (table, m.group(4)))
            self.con.executemany('INSERT INTO temp."%s" VALUES (?)' % table, [(ET.tostring(n, encoding="unicode"),) for n in found])
            return '[%s] AS %s' % (table, m.group(3))
        stmt = re.sub(r"(?i)@(\w+)\.nodes\(\s*N?'([^']*)'\s*\)\s*(?:AS\s+)?(\w+)\s*\(\s*(\w+)\s*\)", nodes, stmt)
        return re.sub(r"(?i)\b(\w+)\.(\w+)\.value\(\s*N?'([^']*)'\s*,\s*N?'([^']*)'\s*\)", r"XMLVALUE(\1.\2, '\3', '\4')", stmt)

    @staticmethod
    def xml_value(xml, path, kind):
        """The value at path ('.', 'Status[1]', '(a/b)[1]', '@id') of one node's XML, as T-SQL's type."""
        if xml is None:
            return None
        node = ET.fromstring(xml)
        path = re.sub(r"\[1\]", "", path.strip()).strip("()")
        if path.startswith("@") or "/@" in path:
            head, _, attr = path.rpartition("@")
            node = node.find(head.rstrip("/")) if head.rstrip("/") else node
            text = None if node is None else node.get(attr)
        else:
            node = node if path in (".", "") else node.find(path)
            text = None if node is None else "".join(node.itertext())
        if text is None:
            return None
        if re.match(r"(?i)(big|small|tiny)?int|bit", kind):
            return int(text)
        if re.match(r"(?i)decimal|numeric|float|real|money", kind):
            return float(text)
        return text

    def statement(self, stmt, params):
        if re.search(r"(?i)@\w+\.nodes\s*\(", stmt):
            first, stmt = self.xml_tables, self.xml_nodes(stmt, params)
            if self.xml_tables > first:  # (a nodes() call it could not turn goes on to SQLite, which refuses it)
                try:
                    yield from self.statement(stmt, params)
                finally:
                    for n in range(first + 1, self.xml_tables + 1):
                        self.con.execute('DROP TABLE IF EXISTS temp."#xmlnodes_%d"' % n)
                return
        m = re.match(r"(?is)DECLARE\s+(@.*)$", stmt)
        if m:  # DECLARE @a type [= value], ...
            for d in split_args(m.group(1)):
                v = re.match(r"(?is)@(\w+)\s+(?:AS\s+)?\w+(?:\s*\([^)]*\))?\s*(?:=\s*(.*))?$", d)
                if not v:
                    raise SqlError("DECLARE form not handled by the stand-in: %s" % d)
                params[v.group(1)] = self.scalar(v.group(2), params) if v.group(2) else None
            return
        m = re.match(r"(?is)(?:SET|SELECT)\s+@(\w+)\s*=\s*(.*)$", stmt)
        if m:  # SET @a = value, SELECT @a = column FROM ...
            params[m.group(1)] = self.scalar(m.group(2), params)
            return
        m = re.match(r"(?is)SELECT\s+\*\s+FROM\s+([\w\[\]\.#]+)$", stmt)
        if m and self.fmtonly:  # SqlBulkCopy asks for the destination's columns
            cols, ident = self.columns(m.group(1)), self.identity_column(m.group(1))
            yield [c[1] for c in cols], [], 0, [Identity(decl_sample(c[2])) if c[1] == ident else decl_sample(c[2]) for c in cols]
            return
        m = re.match(r"(?is)INSERT\s+BULK\s+([\w\[\]\.#]+)", stmt)
        if m:  # the rows follow in a bulk load message
            self.bulk = self.split_name(m.group(1))
            return
        m = re.match(r"(?is)EXEC(?:UTE)?\s+([\w\[\]\.]+)\s*(.*)$", stmt)
        if m:
            yield from self.procedure(m.group(1).split(".")[-1].strip("[]").lower(), split_args(m.group(2)), params)
            return
        for one, hints in self.translate(stmt) or []:
            if TRACE:
                print("[%s] %s" % (self.database, one), flush=True)
            try:
                names = set(re.findall(r"@(\w+)", one))
                cur = self.con.execute(one, {k: v for k, v in (params or {}).items() if k in names})
                rows = cur.fetchall() if cur.description else None
            except sqlite3.Error as ex:
                m = re.match(r"no such column: (?:.*\.)?(.+)$", str(ex))
                if m:
                    raise SqlError("Invalid column name '%s'." % m.group(1), 207)
                raise SqlError("%s (SQL: %s)" % (ex, one[:300]))
            if cur.description:
                yield [d[0] for d in cur.description], apply_hints(rows, hints), len(rows), None
            else:
                yield None, None, cur.rowcount, None


# ---- TDS ----
def us_varchar(s):
    b = s.encode("utf-16-le"); return struct.pack("<H", len(b) // 2) + b


def b_varchar(s):
    b = s.encode("utf-16-le"); return struct.pack("<B", len(b) // 2) + b


def us_varbyte(b):
    return struct.pack("<H", len(b)) + b


def envchange(kind, new, old):
    body = bytes([kind]) + new + old
    return b"\xe3" + struct.pack("<H", len(body)) + body


def done(status=0, count=None, token=0xFD, cmd=0xC1):
    if count is not None and count >= 0:
        status |= 0x10
    return bytes([token]) + struct.pack("<HHQ", status, cmd, max(count or 0, 0))


def error_token(msg, number=50000, cls=16):
    body = struct.pack("<iBB", number, 1, cls) + us_varchar(msg) + b_varchar("127.0.0.1") + b_varchar("") + struct.pack("<i", 1)
    return b"\xaa" + struct.pack("<H", len(body)) + body


NULL_PLP = struct.pack("<Q", 0xFFFFFFFFFFFFFFFF)


def plp(b):
    return struct.pack("<QI", len(b), len(b)) + b + b"\0\0\0\0" if b else struct.pack("<QI", 0, 0)


def column_type(values):
    """(type_info bytes, value encoder, NULL bytes) for a column from its values' types."""
    v = next((x for x in values if x is not None), None)
    for cls, size in ((Bit, 0), (TinyInt, 1), (SmallInt, 2), (BigInt, 8), (int, 4)):
        if isinstance(v, cls):
            if cls is not Bit and any(x is not None and not -2 ** (8 * size - 1) <= x < 2 ** (8 * size - 1) for x in values):
                size = 8  # (an int column of SELECT ... INTO holding bigint values)
            if cls is Bit:
                return b"\x68\x01", lambda x: b"\x01" + bytes([1 if x else 0]), b"\0"
            fmt = {1: "<B", 2: "<h", 4: "<i", 8: "<q"}[size]
            return bytes([0x26, size]), lambda x, f=fmt, n=size: bytes([n]) + struct.pack(f, x), b"\0"
    if isinstance(v, Real):
        return b"\x6d\x04", lambda x: b"\x04" + struct.pack("<f", x), b"\0"
    if isinstance(v, float):
        return b"\x6d\x08", lambda x: b"\x08" + struct.pack("<d", float(x)), b"\0"
    if isinstance(v, datetime.datetime):
        def enc(x):
            d = x - datetime.datetime(1900, 1, 1)
            return b"\x08" + struct.pack("<iI", d.days, round((d.seconds + d.microseconds / 1e6) * 300))
        return b"\x6f\x08", enc, b"\0"
    if isinstance(v, decimal.Decimal):
        scale = max([-x.as_tuple().exponent for x in values if isinstance(x, decimal.Decimal)] + [0])
        scale = min(scale, 18)
        def enc(x, s=scale):
            n = int(x.scaleb(s).to_integral_value())
            return b"\x11" + bytes([1 if n >= 0 else 0]) + abs(n).to_bytes(16, "little")
        return bytes([0x6a, 17, 38, scale]), enc, b"\0"
    if isinstance(v, uuid.UUID):
        return b"\x24\x10", lambda x: b"\x10" + x.bytes_le, b"\0"
    if isinstance(v, RowVersion):
        return b"\xad\x08\x00", lambda x: us_varbyte(bytes(x)), b"\xff\xff"
    # (n)varchar(max) / varbinary(max) (PLP) only for long values, else nvarchar(4000) / varbinary(8000)
    if isinstance(v, (bytes, bytearray, memoryview)):
        if any(x is not None and len(x) > 8000 for x in values):
            return b"\xa5\xff\xff", lambda x: plp(bytes(x)), NULL_PLP
        return b"\xa5\x40\x1f", lambda x: us_varbyte(bytes(x)), b"\xff\xff"
    if any(x is not None and len(str(x)) > 4000 for x in values):
        return b"\xe7\xff\xff" + COLLATION, lambda x: plp(str(x).encode("utf-16-le")), NULL_PLP
    return b"\xe7\x40\x1f" + COLLATION, lambda x: us_varbyte(str(x).encode("utf-16-le")), b"\xff\xff"


def decl_sample(decl):
    """A value of a declared column type, for the metadata of an empty result (SqlBulkCopy sends values as given)."""
    m = re.match(r"\s*\[?(\w+)\]?\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+))?\s*\))?", decl)
    base, size, scale = (m.group(1).lower(), m.group(2), m.group(3)) if m else ("", None, None)
    samples = {"int": Int(0), "integer": Int(0), "bigint": BigInt(0), "smallint": SmallInt(0), "tinyint": TinyInt(0),
               "bit": Bit(0), "float": 0.0, "real": Real(0), "datetime": datetime.datetime(1900, 1, 1),
               "smalldatetime": datetime.datetime(1900, 1, 1), "date": datetime.datetime(1900, 1, 1),
               "uniqueidentifier": uuid.UUID(int=0), "varbinary": b"", "binary": b"", "image": b"", "timestamp": RowVersion(8)}
    if base in ("decimal", "numeric", "money"):
        return decimal.Decimal(0).scaleb(-int(scale or (4 if base == "money" else 0)))
    if base in samples:
        return samples[base] if base != "varbinary" or (size and size.isdigit()) else b"\0" * 8001
    return "" if size and size.isdigit() else "\0" * 4001  # (n)varchar(max), text: PLP


def result_set(columns, rows, samples=None):
    out, encs = [b"\x81" + struct.pack("<H", len(columns))], []
    for i, name in enumerate(columns):
        vals = [r[i] for r in rows]
        if any(isinstance(x, (str, Time)) for x in vals) and not all(isinstance(x, (str, type(None))) for x in vals):
            vals = [None if x is None else str(x) for x in vals]
            rows = [tuple(vals[k] if j == i else r[j] for j in range(len(r))) for k, r in enumerate(rows)]
        ident = not rows and samples and isinstance(samples[i], Identity)
        ti, enc, null = column_type(vals if rows or not samples else [samples[i].value if ident else samples[i]])
        encs.append((enc, null))
        name = name if name and len(name) <= 128 else ""  # an expression without alias (SQLite names it by its text)
        out.append(struct.pack("<IH", 80 if ti[0] == 0xAD else 0, 0x0011 if ident else 0x0001) + ti + b_varchar(name))  # (80: timestamp)
    for r in rows:
        out.append(b"\xd1")
        for (enc, null), x in zip(encs, r):
            out.append(null if x is None else enc(x))
    return b"".join(out)


FIXED = {0x30: ("<B", 1), 0x32: ("<B", 1), 0x34: ("<h", 2), 0x38: ("<i", 4), 0x7f: ("<q", 8), 0x3b: ("<f", 4), 0x3e: ("<d", 8)}


def read_type_info(buf, i):
    """TYPE_INFO at buf[i:] -> ((type, length or scale), next index)."""
    t = buf[i]; i += 1
    if t in FIXED or t in (0x1f, 0x28):
        return (t, 0), i
    if t in (0x26, 0x68, 0x6d, 0x6f, 0x6e, 0x24, 0x29, 0x2a, 0x2b):  # length, or scale of TIME/DATETIME2/OFFSET
        return (t, buf[i]), i + 1
    if t in (0x6a, 0x6c):  # DECIMALN/NUMERICN: length, precision, scale
        return (t, buf[i + 2]), i + 3
    if t in (0xe7, 0xa7, 0xef, 0xaf, 0xa5, 0xad):  # (n)varchar/(n)char (collation follows), varbinary/binary
        return (t, struct.unpack_from("<H", buf, i)[0]), i + (7 if t in (0xe7, 0xa7, 0xef, 0xaf) else 2)
    if t in (0x63, 0x23, 0x22):  # NTEXT/TEXT/IMAGE: 4-byte max length, collation of (n)text
        return (t, 0), i + 4 + (5 if t != 0x22 else 0)
    if t == 0xf1:  # xml: schema present (then database, owning schema, collection names); the value is PLP UTF-16
        if buf[i]:
            i += 1; i += 1 + 2 * buf[i]; i += 1 + 2 * buf[i]; i += 2 + 2 * struct.unpack_from("<H", buf, i)[0]
            return (t, 0xFFFF), i
        return (t, 0xFFFF), i + 1
    raise SqlError("Type 0x%02x (sql_variant, UDT) is not supported by the stand-in." % t)


def read_value(buf, i, info):
    """A value of the type info at buf[i:] -> (value, next index)."""
    t, arg = info
    if t in FIXED:
        f, n = FIXED[t]; v = struct.unpack_from(f, buf, i)[0]
        return (bool(v) if t == 0x32 else v), i + n
    if t == 0x1f:
        return None, i
    if t in (0xe7, 0xa7, 0xef, 0xaf, 0xa5, 0xad, 0xf1):
        if arg == 0xFFFF:  # PLP: total length, chunks, terminator
            total = struct.unpack_from("<Q", buf, i)[0]; i += 8
            if total == 0xFFFFFFFFFFFFFFFF:
                return None, i
            parts = []
            while True:
                n = struct.unpack_from("<I", buf, i)[0]; i += 4
                if n == 0: break
                parts.append(buf[i:i + n]); i += n
            d = b"".join(parts)
        else:
            n = struct.unpack_from("<H", buf, i)[0]; i += 2
            if n == 0xFFFF:
                return None, i
            d = buf[i:i + n]; i += n
        if t in (0xe7, 0xef): return d.decode("utf-16-le"), i
        if t == 0xf1: return d.decode("utf-16-le").lstrip("\ufeff"), i
        if t in (0xa7, 0xaf): return d.decode("latin-1"), i
        return bytes(d), i
    if t in (0x63, 0x23, 0x22):  # NTEXT TEXT IMAGE (EF4's nvarchar(max) parameters under Mono): 4-byte sizes
        n = struct.unpack_from("<I", buf, i)[0]; i += 4
        if n == 0xFFFFFFFF:
            return None, i
        d = buf[i:i + n]; i += n
        if t == 0x63: return d.decode("utf-16-le"), i
        if t == 0x23: return d.decode("latin-1"), i
        return bytes(d), i
    n = buf[i]; i += 1; d = buf[i:i + n]; i += n
    if n == 0:
        return None, i
    if t == 0x26: return int.from_bytes(d, "little", signed=True), i
    if t == 0x68: return bool(d[0]), i
    if t == 0x6d: return struct.unpack("<f" if n == 4 else "<d", d)[0], i
    if t == 0x24: return uuid.UUID(bytes_le=bytes(d)), i
    if t == 0x6e:
        v = struct.unpack("<i", d)[0] if n == 4 else (struct.unpack("<i", d[:4])[0] << 32) + struct.unpack("<I", d[4:])[0]
        return decimal.Decimal(v) / 10000, i
    if t == 0x6f:
        if n == 4:
            days, mins = struct.unpack("<HH", d)
            return datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, minutes=mins), i
        days, ticks = struct.unpack("<iI", d)
        return datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3)), i
    if t in (0x6a, 0x6c):
        return decimal.Decimal(int.from_bytes(d[1:], "little") * (1 if d[0] else -1)).scaleb(-arg), i
    # DATE, TIME, DATETIME2, DATETIMEOFFSET: time in 10^-scale seconds, then days since 0001-01-01
    tl = 0 if t == 0x28 else (3 if arg <= 2 else 4 if arg <= 4 else 5)
    tm = datetime.timedelta(microseconds=int.from_bytes(d[:tl], "little") * 10 ** 6 // 10 ** arg)
    if t == 0x29:
        return (datetime.datetime(1900, 1, 1) + tm).time(), i
    day = datetime.datetime(1, 1, 1) + datetime.timedelta(days=int.from_bytes(d[tl:tl + 3], "little"))
    return day + tm, i


class Client(threading.Thread):
    def __init__(self, sock):
        super().__init__(daemon=True)
        self.sock, self.packet_size, self.session, self.login_db = sock, 4096, None, "master"

    def recv_exact(self, n):
        b = b""
        while len(b) < n:
            c = self.sock.recv(n - len(b))
            if not c:
                raise ConnectionError()
            b += c
        return b

    def read_message(self):
        data, kind, status = b"", None, 0
        while True:
            h = self.recv_exact(8)
            kind, st, length = h[0], h[1], struct.unpack(">H", h[2:4])[0]
            status |= st
            data += self.recv_exact(length - 8)
            if st & 1:
                return kind, status, data

    def send(self, kind, data):
        size = self.packet_size - 8
        chunks = [data[i:i + size] for i in range(0, len(data), size)] or [b""]
        for k, c in enumerate(chunks):
            last = k == len(chunks) - 1
            self.sock.sendall(struct.pack(">BBHHBB", kind, 1 if last else 0, len(c) + 8, 0, (k + 1) % 256, 0) + c)

    def run(self):
        try:
            while True:
                kind, status, data = self.read_message()
                if status & 0x18 and self.session:  # RESETCONNECTION: the pooled connection starts afresh
                    self.session.rollback(); self.session.use(self.login_db); self.session.nocount = False
                if kind == 0x12:
                    self.send(4, self.prelogin())
                elif kind == 0x10:
                    self.send(4, self.login(data))
                elif kind == 0x01:
                    self.send(4, self.batch(data))
                elif kind == 0x03:
                    self.send(4, self.rpc(data))
                elif kind == 0x07:
                    self.send(4, self.bulk_load(data))
                elif kind == 0x0E:
                    self.send(4, self.tm(data))
                elif kind == 0x06:
                    self.send(4, done(0x20))
                else:
                    self.send(4, error_token("Unsupported TDS message %d." % kind) + done(2))
        except (ConnectionError, OSError):
            pass
        finally:
            self.sock.close()
            if self.session:
                self.session.con.close()

    @staticmethod
    def prelogin():
        opts = [(0, bytes([10, 50, 0x06, 0x40, 0, 0])),
                (1, b"\x02"), (2, b"\x00"), (3, b""), (4, b"\x00")]
        head, body, off = b"", b"", 5 * len(opts) + 1
        for tok, val in opts:
            head += struct.pack(">BHH", tok, off + len(body), len(val)); body += val
        return head + b"\xff" + body

    def login(self, d):
        self.packet_size = max(512, min(struct.unpack_from("<I", d, 8)[0], 32767))
        ib, cch = struct.unpack_from("<HH", d, 68)
        self.login_db = d[ib:ib + cch * 2].decode("utf-16-le") or "master"
        try:
            self.session = Session(self.login_db)
        except SqlError as ex:
            return error_token("Cannot open database \"%s\" requested by the login. The login failed." % self.login_db, 4060, 11) + done(2)
        db = self.session.database
        ack = struct.pack("<B", 1) + bytes([0x74, 0, 0, 4]) + b_varchar("Microsoft SQL Server") + bytes([10, 50, 0x06, 0x40])
        return (envchange(1, b_varchar(db), b_varchar("master")) + envchange(7, bytes([5]) + COLLATION, b"\x00")
                + envchange(2, b_varchar("us_english"), b_varchar(""))
                + b"\xad" + struct.pack("<H", len(ack)) + ack
                + envchange(4, b_varchar(str(self.packet_size)), b_varchar(str(self.packet_size))) + done(0))

    @staticmethod
    def skip_headers(d):
        return struct.unpack_from("<I", d, 0)[0] if len(d) >= 4 else 0

    def execute(self, sql, params, token):
        """Runs sql; the tokens of its statements, each closed by a DONE (token) with MORE on all but the last."""
        out, db, ok = [], self.session.database, True   # out: (tokens, status, count, cmd)
        try:
            for cols, rows, count, samples in self.session.run(sql, params):
                if cols is not None:
                    out.append((result_set(cols, rows, samples), 0, count, 0xC1))
                else:
                    out.append((b"", 0, None if self.session.nocount or count < 0 else count, 0xC3))
        except SqlError as ex:
            if TRACE:
                print("[%s] error: %s\n  in: %s" % (self.session.database, ex, sql), flush=True)
            out.append((error_token(str(ex), ex.number), 0x02, None, 0xC1)); ok = False
        except Exception as ex:
            out.append((error_token("Stand-in failure: %r" % ex), 0x02, None, 0xC1)); ok = False
        env = envchange(1, b_varchar(self.session.database), b_varchar(db)) if self.session.database != db else b""
        return env + b"".join(t + done(st | (0x01 if k < len(out) - 1 else 0), c, token, cmd)
                              for k, (t, st, c, cmd) in enumerate(out)), ok

    def batch(self, d):
        sql = d[self.skip_headers(d):].decode("utf-16-le")
        out, ok = self.execute(sql, {}, 0xFD)
        return out or done(0)

    def rpc(self, d):
        i = self.skip_headers(d)
        n = struct.unpack_from("<H", d, i)[0]; i += 2
        if n == 0xFFFF:
            proc = {10: "sp_executesql"}.get(struct.unpack_from("<H", d, i)[0], "proc%d" % struct.unpack_from("<H", d, i)[0]); i += 2
        else:
            proc = d[i:i + 2 * n].decode("utf-16-le"); i += 2 * n
        i += 2
        params = []
        try:
            while i < len(d) and d[i] not in (0x80, 0xFF):
                ln = d[i]; name = d[i + 1:i + 1 + 2 * ln].decode("utf-16-le"); i += 1 + 2 * ln + 1
                info, i = read_type_info(d, i)
                v, i = read_value(d, i, info)
                params.append((name, v))
        except SqlError as ex:
            return error_token(str(ex)) + done(0x02, None, 0xFE)
        if proc.lower() in ("sp_executesql", "sys.sp_executesql"):
            sql = params[0][1]
            out, ok = self.execute(sql, {k.lstrip("@"): v for k, v in params[2:]}, 0xFF)
        elif proc.lower() in ("sp_reset_connection", "sys.sp_reset_connection"):
            out, ok = b"", True
        else:
            out, ok = error_token("Could not find stored procedure '%s'." % proc, 2812), False
        return out + b"\x79" + struct.pack("<i", 0 if ok else -6) + done(0 if ok else 2, None, 0xFE, 0xE0)

    def bulk_load(self, d):
        """SqlBulkCopy's rows (COLMETADATA, ROW/NBCROW tokens, DONE) into the table of the last INSERT BULK."""
        try:
            count = struct.unpack_from("<H", d, 1)[0]; i = 3
            infos, names = [], []
            for _ in range(count):
                info, i = read_type_info(d, i + 6)
                n = d[i]; names.append(d[i + 1:i + 1 + 2 * n].decode("utf-16-le")); i += 1 + 2 * n
                infos.append(info)
            rows = []
            while d[i] in (0xD1, 0xD2):
                nulls = 0
                if d[i] == 0xD2:
                    nb = (count + 7) // 8
                    nulls = int.from_bytes(d[i + 1:i + 1 + nb], "little"); i += nb
                i += 1
                row = []
                for k, info in enumerate(infos):
                    if nulls >> k & 1:
                        row.append(None)
                    else:
                        v, i = read_value(d, i, info); row.append(v)
                rows.append(row)
            self.session.bulk_insert(names, rows)
            return done(0, len(rows))
        except SqlError as ex:
            return error_token(str(ex), ex.number) + done(2)

    def tm(self, d):
        i = self.skip_headers(d)
        req = struct.unpack_from("<H", d, i)[0]
        s = self.session
        try:
            if req == 5:
                s.begin(); s.tran_id += 1
                return envchange(8, bytes([8]) + struct.pack("<Q", s.tran_id), b"\x00") + done(0)
            old = bytes([8]) + struct.pack("<Q", s.tran_id)
            if req == 7:
                s.commit(); return envchange(9, b"\x00", old) + done(0)
            if req == 8:
                s.rollback(); return envchange(10, b"\x00", old) + done(0)
            return done(0)
        except sqlite3.Error as ex:
            return error_token(str(ex)) + done(2)


def main():
    global DATA
    conf = {"port": "1433", "data": "data"}
    path = os.path.join(HERE, "sqlserver.conf")
    args = sys.argv[1:]
    if args and not args[0].startswith("--"):
        path = args.pop(0)
    if os.path.exists(path):
        for line in open(path):
            if "=" in line and not line.lstrip().startswith("#"):
                k, v = line.split("=", 1); conf[k.strip()] = v.strip()
    if "--stdin" in args:  # --stdin: run while the starting process keeps standard input open (tests)
        args.remove("--stdin")
        threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start()
    for k, v in zip(args[::2], args[1::2]):
        conf[k.lstrip("-")] = v
    DATA = os.path.join(os.path.dirname(os.path.abspath(path)), conf["data"])
    os.makedirs(DATA, exist_ok=True)
    if not os.path.exists(db_file("master")):
        sqlite3.connect(db_file("master")).close()
    if not os.path.exists(db_file("wbDB")):
        create_wbdb(db_file("wbDB") + ".new")
        os.replace(db_file("wbDB") + ".new", db_file("wbDB"))
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", int(conf["port"])))
    srv.listen(16)
    print("SQL Server stand-in on 127.0.0.1:%s, databases in %s" % (conf["port"], DATA), flush=True)
    while True:
        c, _ = srv.accept()
        c.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
        Client(c).start()


if __name__ == "__main__":
    main()
