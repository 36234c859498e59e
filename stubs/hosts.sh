#!/usr/bin/env bash
# Prepares the hosts both programs and the tests talk to, on this machine (run as root; safe to run
# twice): installs Debian's packages, starts Xvfb on :99, PostgreSQL with the roles and database the
# code names, sshd with its users and its host keys in ~/.ssh/known_hosts, and the SQL Server
# stand-in (tds_server.py) on 127.0.0.1:1433 over stubs/staging.sqlite, made from
# migrate_data/staging.sql when it is new.
set -e
here=$(cd "$(dirname "$0")" && pwd)

packages="mono-complete xvfb postgresql openssh-server sqlite3"
if ! dpkg -s $packages >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi

# A server counts as running when it answers (an ended one can linger as a process): a TCP port
# on this machine, or a Unix socket's path.
answers() {
    case "$1" in
        /*) python3 -c "import socket, sys; socket.socket(socket.AF_UNIX).connect(sys.argv[1])" "$1" ;;
        *) (exec 3<>"/dev/tcp/127.0.0.1/$1") ;;
    esac 2>/dev/null
}
wait_for() {
    for i in $(seq 100); do
        answers "$1" && return
        sleep 0.1
    done
}

if ! answers /tmp/.X11-unix/X99; then
    rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
    Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 &
    wait_for /tmp/.X11-unix/X99
fi

# The SQL Server names the code connects to point at this machine.
grep -q 'app-server.example' /etc/hosts || echo '127.0.0.1 app-server.example db-server.example' >> /etc/hosts

# PostgreSQL: roles dbuser and dbadmin, database accessdb_v2 that both may use.
version=$(ls /etc/postgresql | sort -n | tail -n 1)
pg_ctlcluster "$version" main status >/dev/null 2>&1 || pg_ctlcluster "$version" main start
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<'SQL'
select 'create role dbuser login' where not exists (select from pg_roles where rolname = 'dbuser') \gexec
select 'create role dbadmin login' where not exists (select from pg_roles where rolname = 'dbadmin') \gexec
alter role dbuser password 'YOUR_PASSWORD';
alter role dbadmin password '<db-password>';
select 'create database accessdb_v2 owner dbadmin' where not exists (select from pg_database where datname = 'accessdb_v2') \gexec
\c accessdb_v2
grant all on database accessdb_v2 to dbuser;
grant all on schema public to dbuser, dbadmin;
SQL

# sshd: the two SSH users, password login and TCP forwarding.
for user in dbuser dbadmin; do
    id -u "$user" >/dev/null 2>&1 || useradd -m "$user"
done
printf '%s\n' 'dbuser:YOUR_PASSWORD' 'dbadmin:<ssh-password>' | chpasswd
printf 'PasswordAuthentication yes\nAllowTcpForwarding yes\n' > /etc/ssh/sshd_config.d/accpgsql.conf
ssh-keygen -A >/dev/null
# The programs trust sshd only by a host key that ~/.ssh/known_hosts lists for 127.0.0.1.
mkdir -p ~/.ssh
for key in /etc/ssh/ssh_host_*_key.pub; do
    line="127.0.0.1 $(cut -d' ' -f1,2 "$key")"
    grep -qxF "$line" ~/.ssh/known_hosts 2>/dev/null || echo "$line" >> ~/.ssh/known_hosts
done
mkdir -p /run/sshd
answers 22 || /usr/sbin/sshd

# The SQL Server stand-in over its SQLite file.
[ -f "$here/staging.sqlite" ] || sqlite3 "$here/staging.sqlite" < "$here/../migrate_data/staging.sql"
if ! answers 1433; then
    setsid python3 "$here/tds_server.py" "$here/staging.sqlite" >/dev/null 2>&1 < /dev/null &
    wait_for 1433
fi
