#!/usr/bin/env bash
# Installs MariaDB where it is missing, starts it, gives root the empty password of the
# program's connection string and makes the empty database it opens.
set -e
[ -x /usr/sbin/mariadbd ] || { apt-get update; DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server; }
service mariadb start
mariadb -uroot -e "ALTER USER root@localhost IDENTIFIED BY ''; CREATE DATABASE IF NOT EXISTS classicmodels"
