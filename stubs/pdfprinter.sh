#!/bin/sh
# プリンタの代替：Debian の CUPS と PDF プリンタ（cups-pdf）を用意する。
# 印刷したページは ~/PDF/ に PDF として出る。Mono の PrintDocument はプリンタが無いとプレビューもできないため。
pgrep -x cupsd >/dev/null 2>&1 || /usr/sbin/cupsd
i=0
while ! lpstat -r >/dev/null 2>&1 && [ $i -lt 20 ]; do sleep 0.5; i=$((i+1)); done
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_noopt.ppd 2>/dev/null ||
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
fi
lpoptions -d PDF >/dev/null
