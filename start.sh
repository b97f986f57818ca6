#!/usr/bin/env bash
# Starts the final PDF service on this machine: builds, brings up the private MariaDB with the schema
# and the sample data, writes /usr/share/IXLANO/FinalService.ini and runs the unchanged exe through the
# SQL Server stand-in's launcher. UPLOAD_URL=file:///some/folder/ switches the service to upload mode.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build FinalPDF.sln -nologo -v q -clp:ErrorsOnly
bash stubs/mariadb/start.sh
db() { mariadb -h 127.0.0.1 -u finalpdf -pfinalpdf "$@"; }
db -e 'DROP DATABASE IF EXISTS account; CREATE DATABASE account; DROP DATABASE IF EXISTS p100; CREATE DATABASE p100;'
db account < DalroVan/sql/account.sql
db p100 < DalroVan/sql/project.sql
db account < BELRATO_FinalService/sample/account.sql
db p100 < BELRATO_FinalService/sample/project.sql
data=/var/lib/finalpdf
mkdir -p $data/original $data/local $data/storage
# The sample original: a plain two-page PDF.
python3 - $data/original/sample.pdf <<'PY'
import sys
objs = [b"<< /Type /Catalog /Pages 2 0 R >>", b"<< /Type /Pages /Kids [3 0 R 5 0 R] /Count 2 >>"]
for page in (1, 2):
    text = b"BT /F1 24 Tf 72 760 Td (Sample page %d) Tj ET" % page
    objs += [b"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents %d 0 R"
             b" /Resources << /Font << /F1 << /Type /Font /Subtype /Type1 /BaseFont /Helvetica >> >> >> >>" % (len(objs) + 2),
             b"<< /Length %d >>\nstream\n%s\nendstream" % (len(text), text)]
out, offsets = bytearray(b"%PDF-1.4\n"), []
for i, o in enumerate(objs, 1):
    offsets.append(len(out)); out += b"%d 0 obj\n%s\nendobj\n" % (i, o)
xref = len(out)
out += b"xref\n0 %d\n0000000000 65535 f \n" % (len(objs) + 1) + b"".join(b"%010d 00000 n \n" % o for o in offsets)
out += b"trailer\n<< /Size %d /Root 1 0 R >>\nstartxref\n%d\n%%%%EOF\n" % (len(objs) + 1, xref)
open(sys.argv[1], "wb").write(out)
PY
key=$(printf 'YOUR_DECRYPTION_KEY' | head -c 16 | od -An -tx1 | tr -d ' \n')
conn=$(printf 'Data Source=127.0.0.1;Initial Catalog={0};User ID=finalpdf;Password=finalpdf' | openssl enc -aes-128-cbc -K $key -iv $key -base64 -A)
mkdir -p /usr/share/IXLANO
cat > /usr/share/IXLANO/FinalService.ini <<INI
[ConnectionString]
STRING=$conn
[UpLoadServiceUrl]
URL=${UPLOAD_URL:-}
[FinalPDFRootUrl]
URL=file://$data/local/
[DebugSavePath]
URL=$data/storage/{0}/{1}/{2}/
[DebugResultUrlPath]
URL=file://$data/storage/{0}/{1}/{2}/{3}
INI
bin=BELRATO_FinalService/bin/Debug/net48
cp stubs/UploadFinal/bin/Debug/net48/UploadFinal.dll $bin/
exec mono stubs/SqlServerStandIn/bin/Debug/net48/SqlServerStandIn.exe $bin/BELRATO_FinalService_Console.exe
