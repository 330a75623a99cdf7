#!/usr/bin/env bash
# Stand-in: the AWS side of the jobs (S3, SQS, DynamoDB, SES) on moto_server at 127.0.0.1:5055.
# Starts moto_server as tests/Backend.Tests/Moto.cs does (PYTHONPATH folder holding only a link to
# Debian's flask_cors), unless something already answers there, waits for it, then creates what
# the [AWS] section of the stand-in settings names: SES sender identities, DynamoDB tables, S3
# buckets, and the public-read data objects (zipped from the listed files into
# stubs/StandIns/data/<bucket>/<key>, the files the DSData stand-in sizes, and uploaded as they are).
#   usage: stubs/moto.sh [settings-file]      (default stubs/StandIns/standins.conf)
# moto_server keeps running in the background (log /tmp/moto_server.log); stop it with kill <pid>.
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
conf="$(realpath "${1:-$root/stubs/StandIns/standins.conf}")"

if ! (exec 3<>/dev/tcp/127.0.0.1/5055) 2>/dev/null; then
	mkdir -p /tmp/motopath
	ln -sfn /usr/lib/python3/dist-packages/flask_cors /tmp/motopath/flask_cors
	PYTHONPATH=/tmp/motopath nohup moto_server -H 127.0.0.1 -p 5055 >/tmp/moto_server.log 2>&1 &
	echo "moto_server started (pid $!, log /tmp/moto_server.log)"
fi
for i in $(seq 100); do
	curl -s -o /dev/null http://127.0.0.1:5055/ && break
	sleep 0.2
done
curl -s -o /dev/null http://127.0.0.1:5055/ || { echo "moto_server does not answer on 127.0.0.1:5055 (see /tmp/moto_server.log)" >&2; exit 1; }

cd "$root"
python3 - "$conf" <<'PY'
import os, sys, zipfile, boto3

aws = {}
section = None
for line in open(sys.argv[1]):
    line = line.split('#', 1)[0].strip()
    if line.startswith('['):
        section = line.strip('[]')
    elif '=' in line and section == 'AWS':
        key, value = (s.strip() for s in line.split('=', 1))
        aws.setdefault(key, []).append(value)

def one(key):
    return aws[key][-1]

session = boto3.session.Session(aws_access_key_id=one('access_key'), aws_secret_access_key=one('secret_key'), region_name=one('region'))
client = lambda service: session.client(service, endpoint_url=one('endpoint'))

ses = client('ses')
for address in aws.get('ses_identity', []):
    ses.verify_email_identity(EmailAddress=address)
    print('SES identity  ' + address)

dynamodb = client('dynamodb')
existing = dynamodb.list_tables()['TableNames']
for line in aws.get('table', []):
    name, *keys = line.split()
    if name not in existing:
        keys = [k.split(':') for k in keys]
        dynamodb.create_table(TableName=name,
                              KeySchema=[{'AttributeName': a, 'KeyType': t} for (a, _), t in zip(keys, ['HASH', 'RANGE'])],
                              AttributeDefinitions=[{'AttributeName': a, 'AttributeType': t} for a, t in keys],
                              ProvisionedThroughput={'ReadCapacityUnits': 5, 'WriteCapacityUnits': 5})
    print('DynamoDB table ' + line)

s3 = client('s3')
for bucket in aws.get('bucket', []):
    s3.create_bucket(Bucket=bucket)
    print('S3 bucket     ' + bucket)

for line in aws.get('object', []):
    target, *sources = line.split()
    bucket, key = target.split('/', 1)
    path = os.path.join('stubs', 'StandIns', 'data', bucket, key)
    os.makedirs(os.path.dirname(path), exist_ok=True)
    with zipfile.ZipFile(path, 'w', zipfile.ZIP_DEFLATED) as zip:
        for source in sources:
            if not os.path.exists(source):
                sys.exit(source + ' is missing (build first: dotnet build Backend.sln)')
            files = [os.path.join(source, f) for f in sorted(os.listdir(source))] if os.path.isdir(source) else [source]
            for f in files:
                zip.write(f, os.path.basename(f))
    s3.upload_file(path, bucket, key, ExtraArgs={'ACL': 'public-read', 'ContentType': 'application/x-zip-compressed'})
    print('S3 object     %s (public-read, %d bytes, from %s)' % (target, os.path.getsize(path), ' '.join(sources)))
PY
echo "moto_server ready at http://127.0.0.1:5055"
