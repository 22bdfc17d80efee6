#!/usr/bin/env bash
# Aliviar's one job: two live ids are trimmed; text, zero, negative and unknown ids are skipped.
out=$(dotnet run --project src -- $$ abc "" 0 -7 2147483647 $PPID)
if [ "$out" = 2 ]; then echo "1 passed, 0 failed"; else echo "got: $out"; echo "0 passed, 1 failed"; exit 1; fi
