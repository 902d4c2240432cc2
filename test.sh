#!/bin/sh
# Installs what the machine lacks, sets up the local Firebird server, builds and runs the tests.
set -e
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-devel xvfb xauth xdotool fonts-ipafont-gothic firebird3.0-server firebird3.0-utils libfbclient2 firebird-dev
service firebird3.0 stop || true
echo "ALTER USER SYSDBA PASSWORD 'masterkey'; COMMIT;" | isql-fb -q -user SYSDBA security.db
service firebird3.0 start
xvfb-run -a dotnet test tests/EditTwitter.Tests.csproj
