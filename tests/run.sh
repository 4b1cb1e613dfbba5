#!/usr/bin/env bash
# Builds the program once, then runs it per case with a line on standard input and checks what it prints.
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src" -nologo -v q -o "$root/src/bin/tests" || exit 1
passed=0 failed=0

# check NAME INPUT EXPECTED UNEXPECTED: INPUT is fed to the program's standard input byte for byte.
check() {
  local out rc
  out=$(printf '%s' "$2" | dotnet "$root/src/bin/tests/PasswordValidatorCTF.dll" 2>&1); rc=$?
  if [ $rc -eq 0 ] && [[ "$out" == *"$3"* ]] && [[ "$out" != *"$4"* ]] && [[ "$out" != *Exception* ]]; then
    passed=$((passed + 1)); echo "ok: $1"
  else
    failed=$((failed + 1)); echo "FAIL: $1 (exit $rc)"; echo "$out"
  fi
}

success=$'¡Contraseña correcta! \nYa tienes la flag, ya sabes que hacer!!'
check "accepted password" $'20JCUN24{Csh4rp_R3v3rs3_15_345y}\n' "$success" "incorrecta"
check "one character wrong" $'20JCUN24{Csh4rp_R3v3rs3_15_345x}\n' "Contraseña incorrecta." "correcta!"
check "empty line" $'\n' "Contraseña incorrecta." "correcta!"
check "no input" '' "Contraseña incorrecta." "correcta!"

echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
