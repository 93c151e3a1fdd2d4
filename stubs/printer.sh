#!/bin/sh
# Stand-in printer for this machine, which has none: a CUPS queue that writes each print job as a
# PDF file (into ~/PDF), set as the default printer so that the program's print preview opens.
# Needs Debian's cups-daemon, cups-client and printer-driver-cups-pdf; run it as root.
set -e
pgrep -x cupsd >/dev/null || cupsd
until lpstat -r >/dev/null 2>&1; do sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
