#!/bin/sh
# Stand-in for the card maker's driver installer, which can't be had here.
# Usage: sh install.sh TYPE ACTION
#   TYPE    the card type, e.g. PMC2012-P
#   ACTION  0 or install (安装), 1 or uninstall (卸载)
# It only prints what the real installer would do and exits 0 after a short moment.
case "$2" in
    0|install) action=install ;;
    1|uninstall) action=uninstall ;;
    *) echo "install.sh: unknown action '$2'" >&2; exit 1 ;;
esac
echo "install.sh (stand-in): would $action the driver for $1"
sleep 1
exit 0
