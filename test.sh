#!/usr/bin/env bash
# Builds both parts and every project of the solution, then runs all tests.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PelvaNex.slnx
# The binding's tests run on the kernel stand-in that the build put beside them.
dotnet test 001_PelvaNexParasolidPKUnsafe/tests --no-build
# MiroDex's tests run under Mono and Xvfb, in xunit.console's own domain so that the application
# base is the tests' output folder, as it is the host's folder under NX.
(cd 002_MiroDex/tests/bin/Debug/net48 && xvfb-run -a mono xunit.console.exe MiroDex.Tests.dll -appdomains denied)
