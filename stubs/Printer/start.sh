#!/usr/bin/env bash
# Stand-in for a printer: starts the CUPS scheduler (no systemd) and sets up a print queue, the system's default,
# whose backend (stubs/Printer/backend) appends every job it is sent to one file, so that the program's print
# preview and printing through System.Drawing.Printing find a printer and their output can be read.
# Needs root and Debian's cups-daemon and cups-client. Safe to run again.
#   stubs/Printer/start.sh        settings: ERP_PRINTER (ERP_Printer), ERP_PRINT_FILE (/tmp/erp-print/printed.ps)
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
NAME="${ERP_PRINTER:-ERP_Printer}"
OUT="${ERP_PRINT_FILE:-/tmp/erp-print/printed.ps}"
# Mode 0700: the scheduler runs the backend as root, so it can write where the file is.
install -m 0700 "$HERE/backend" /usr/lib/cups/backend/erpfile
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  mkdir -p /run/cups
  /usr/sbin/cupsd
  for _ in $(seq 40); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.25; done
fi
mkdir -p "$(dirname "$OUT")"
/usr/sbin/lpadmin -p "$NAME" -E -v "erpfile:$OUT" 2>/dev/null
/usr/sbin/lpadmin -d "$NAME"
echo "printer $NAME: what it prints is appended to $OUT"
