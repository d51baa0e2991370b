# Remediation script of the Power Management configuration item "{1}" (a string.Format template of
# the MIK SDK; literal braces are doubled). It sends the request below to the {4} method of the
# WMI class {3} in namespace {2} to set {7} of the power scheme "{9}" to "{8}".
$logFolder = {0}
New-Item -ItemType Directory -Force -Path $logFolder | Out-Null
$log = Join-Path $logFolder 'Remediation.log'
$request = @'
{6}
'@
$check = @'
{5}
'@
try {{
    $result = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName '{4}' -Arguments @{{ xmlDocument = $request; scheme = "{9}" }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) {9} {7}: {4} returned $($result.ReturnValue) $($result.xmlResponse)"
    $after = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName 'get' -Arguments @{{ xmlDocument = $check; scheme = "{9}" }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) {9} {7} now: $($after.xmlResponse)"
    Write-Output $result.ReturnValue
    [System.Environment]::Exit($result.ReturnValue)
}}
catch {{
    Add-Content -Path $log -Value "$(Get-Date -Format o) {9} {7}: $($_.Exception.Message)"
    Write-Output "1"
    [System.Environment]::Exit(1)
}}
