#!/usr/bin/env bash
# Stand-in for the management host's mailslot reader, which Windows provides and this machine lacks.
# Usage: stubs/mailslot-server.sh NAME
# Makes, in the current directory, the FIFO at the path that MailslotLogger opens for NAME
# (\\.\mailslot\NAME is a plain file name off Windows) and prints each message as it arrives,
# until it is stopped; the FIFO is removed then.
set -eu
slot='\\.\mailslot\'"$1"
rm -f -- "$slot"
mkfifo -- "$slot"
trap 'rm -f -- "$slot"' EXIT
trap 'exit 0' INT TERM
# Opened read-write, so that the reader sees no end of file between two writers.
exec 3<>"$slot"
while IFS= read -r line <&3; do
  printf '%s\n' "$line"
done
