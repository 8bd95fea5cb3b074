#!/usr/bin/env bash
# Installs what the program needs (Debian packages, NuGet), starts MariaDB with its database and user,
# builds, then runs the tests (./run.sh test, the default) or the program (./run.sh start).
set -eo pipefail
cd "$(dirname "$0")"

install_packages() {
  if ! command -v mono >/dev/null || ! command -v mysqld >/dev/null || ! command -v xvfb-run >/dev/null \
     || [ ! -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || [ ! -e /usr/lib/mono/4.5/System.Data.DataSetExtensions.dll ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel libmono-system-windows-forms4.0-cil \
      libmono-system-web4.0-cil libmono-system-data4.0-cil libmono-system-design4.0-cil \
      libmono-system-data-datasetextensions4.0-cil mariadb-server xvfb xauth >/dev/null
  fi
}

# Starts MariaDB if it isn't running and makes the database $1 and its user trips/trips on 127.0.0.1, who may
# also make databases whose names begin with $1 ("Add  DataBase").
database() {
  if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
    for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
  fi
  mysql -uroot -e "CREATE DATABASE IF NOT EXISTS \`$1\` CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'trips'@'127.0.0.1' IDENTIFIED BY 'trips';
    CREATE USER IF NOT EXISTS 'trips'@'localhost' IDENTIFIED BY 'trips';
    GRANT ALL ON \`$1%\`.* TO 'trips'@'127.0.0.1'; GRANT ALL ON \`$1%\`.* TO 'trips'@'localhost';"
}

build() {
  dotnet build Trips.slnx -nologo -v q
}

case "${1:-test}" in
  test)
    install_packages
    build
    # The README's example, compiled by the README's own command: a README that no longer compiles fails here.
    awk '/^```csharp$/{f=1; next} /^```$/{f=0} f' README.md > Example.cs
    $(grep -m1 '^    mcs ' README.md); rm Example.cs
    database trips_test
    mysql -uroot -e "DROP DATABASE trips_test; CREATE DATABASE trips_test CHARACTER SET utf8mb4;"
    packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
    # The runner runs beside the program in bin/, in the program's own domain, as the program runs.
    cp "$packages"/xunit.runner.console/2.9.3/tools/net48/xunit.* bin/
    set +e
    MONO_IOMAP=all xvfb-run -a mono bin/xunit.console.exe bin/Tests.dll -noshadow -parallel none -appdomains denied 2>&1 | tee bin/tests.log
    set -e
    summary=$(grep -E "Tests +Total:" bin/tests.log | tail -1)
    [ -n "$summary" ] || { echo "0 passed, 1 failed"; exit 1; }
    total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
    failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
    errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
    skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
    echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
    # The summary decides, not the runner's exit code: after it, as the process exits, Mono's libgdiplus
    # may still fail in a finalizer of a font or an image.
    [ "$total" -gt 0 ] && [ "$failed" = 0 ] && [ "$errors" = 0 ]
    ;;
  start)
    install_packages
    build
    database trips
    mysql -uroot trips < bin/seed.sql
    if [ -n "$DISPLAY" ]; then
      MONO_IOMAP=all mono bin/WinClient.exe
    else
      MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24" mono bin/WinClient.exe
    fi
    ;;
  *)
    echo "usage: $0 [test|start]" >&2
    exit 2
    ;;
esac
