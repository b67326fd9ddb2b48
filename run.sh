#!/usr/bin/env bash
# Builds RalvaZa, makes its database (RalvaZaData.mdb, through the Jet stand-in of stubs/Jet) from
# src/Database/Schema.sql in the output folder when it is not there, and starts the program from that folder
# under Mono, with xvfb-run when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/RalvaZa.csproj -c Release -nologo -v q
cd src/bin/Release/net48
if [ ! -f RalvaZaData.mdb ]; then
  : > RalvaZaData.mdb
  csharp -r:System.Data <<'CS'
var jet = System.Reflection.Assembly.LoadFrom("RalvaZa.exe").GetType("System.Data.OleDb.OleDbConnection");
var db = (System.Data.Common.DbConnection)Activator.CreateInstance(jet, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=RalvaZaData.mdb");
db.Open();
var script = string.Join("\n", System.IO.File.ReadAllLines("../../../Database/Schema.sql").Where(l => !l.TrimStart().StartsWith("--")));
foreach (var part in script.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries)) { var sql = part.Trim().TrimEnd(';'); if (sql != "") { var cmd = db.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery(); } }
db.Close();
CS
fi
run=(mono RalvaZa.exe)
[ -n "${DISPLAY:-}" ] || run=(xvfb-run -a "${run[@]}")
MONO_IOMAP=all exec "${run[@]}"
