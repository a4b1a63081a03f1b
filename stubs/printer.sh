#!/bin/sh
# Stand-in for a printer: CUPS with the CUPS-PDF queue "PDF" as the default printer, so that the
# program finds a printer at start and printing writes a PDF into $HOME/PDF. May be run twice.
set -e
cupsd
for i in 1 2 3 4 5 6 7 8 9 10; do lpstat -r >/dev/null 2>&1 && break; sleep 1; done
lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
