#!/bin/sh
# Builds DorlaLor and its tests, then runs the tests under Mono inside a private network namespace,
# one test class per process. Mono on arm64 sometimes dies with SIGSEGV while a thread ends (in
# libgcc's unwinder, outside the program's code); a class whose process dies that way is run again,
# at most twice. Ends with the line "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build tests/DorlaLor.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
passed=0; failed=0
for class in $(sed -n 's/^ *public class \([A-Za-z]*Tests\)\b.*/\1/p' tests/*.cs); do
  for try in 1 2 3; do
    set +e
    sh namespace.sh mono $out/xunit.console.exe $out/DorlaLor.Tests.dll -noappdomain -parallel none -class "DorlaLor.Tests.$class" "$@" > "$out/$class.log" 2>&1
    rc=$?
    set -e
    [ $rc -eq 139 ] || [ $rc -eq 134 ] || break
    echo "$class: the Mono process crashed (exit $rc), running the class again"
  done
  grep -v '^\(udp\|cmd\|data\)[<>]' "$out/$class.log" | grep -v '^\s*$' | sed -n '/Starting:/,$p'
  total=$(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' "$out/$class.log")
  if [ -z "$total" ]; then failed=$((failed + 1)); echo "$class: no result (exit $rc)"; continue; fi
  set -- $total "$@"
  passed=$((passed + $1 - $2 - $3)); failed=$((failed + $2 + $3))
  shift 3
done
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
