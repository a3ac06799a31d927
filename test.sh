#!/usr/bin/env bash
# The one job: answer the four questions and compare the information.json written in the folder started from.
src="$(cd "$(dirname "$0")" && pwd)/src"
dir=$(mktemp -d) && cd "$dir" || exit 1
printf 'shop\nsecret\ndb.local\nadmin\n' | dotnet run --project "$src" > /dev/null
want='{"host":"db.local","user":"admin","password":"secret","port":5432,"keepAlive":true,"database":"shop"}'
if [ "$(cat information.json)" = "$want" ]; then echo "1 passed, 0 failed"; else echo "0 passed, 1 failed"; exit 1; fi
